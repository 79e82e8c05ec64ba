using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class IvantiTests
    {
        const string Service = "Follow up on critical recommendations";

        class Response : HttpResponseBase
        {
            public MemoryStream Body = new MemoryStream();
            public override string ContentType { get; set; }
            public override void BinaryWrite(byte[] buffer) { Body.Write(buffer, 0, buffer.Length); }
        }

        class Context : HttpContextBase
        {
            readonly Response response = new Response();
            public override HttpResponseBase Response => response;
        }

        [Fact]
        public void UploadedFileIsShownFromTheCache()
        {
            var bytes = new byte[] { 1, 2, 3 };
            var json = (JsonResult)new FileUploadController().Upload(new GSFunction.Models.MediaAssetUploadModel { FileData = Web.Posted("scan.PNG", bytes) });
            Assert.Equal(".png", json.Data.GetType().GetProperty("ext").GetValue(json.Data));
            var id = (string)json.Data.GetType().GetProperty("fileId").GetValue(json.Data);

            var context = new Context();
            new FileUploadController().GetFileFromCache(id).ExecuteResult(new ControllerContext { HttpContext = context });
            Assert.Equal("image/jpeg", context.Response.ContentType);
            Assert.Equal(bytes, ((Response)context.Response).Body.ToArray());
        }

        [Fact]
        public void DashboardCountsTheRequestsOfEachService()
        {
            Web.NewRequest();
            var counts = (Dictionary<string, int>)((ViewResult)new DashBoardController().Dashboard()).Model;
            IvantiFnc.CreateServicerReq(Service, new { });
            var after = (Dictionary<string, int>)((ViewResult)new DashBoardController().Dashboard()).Model;
            Assert.Equal(counts[Service] + 1, after[Service]);
            Assert.Equal(13, after.Count);
        }
    }
}
