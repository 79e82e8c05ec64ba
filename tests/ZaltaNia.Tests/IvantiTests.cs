using Ivanti.Services;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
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
        public void CreateSendsMappedPropertiesAndAttachedFilesDownloadByteForByte()
        {
            Web.NewRequest();
            string recId = IvantiFnc.CreateServicerReq(Service, new { UserName = "user", Email = "", Unmapped = "x" });
            var parameters = new CommonService().Query<Newtonsoft.Json.Linq.JObject>("ServiceReqParams", CommonService.Filter("ParentLink_RecID", recId)).Result["value"];
            Assert.Equal(new[] { "UserName=user", "Email=" }, parameters.Select(p => p["ParameterName"] + "=" + p["ParameterValue"]));

            var bytes = Encoding.UTF8.GetBytes("line\r\n\0end");
            Assert.True(IvantiFnc.AttachServicerReq(recId, new List<string> { Web.Upload("a.txt", bytes), Web.Upload("b.txt", bytes) }));
            var number = new CommonService().GetServicereqsByRecId(recId).Result.value.Single().ServiceReqNumber.ToString();
            var details = IvantiFnc.GetDetailsServiceFiles(number);
            Assert.Equal(Service, details.ServiceReq.Subject);
            Assert.Equal(new[] { "a.txt", "b.txt" }, details.AttachResponse.Select(a => a.FileName));

            var file = (FileContentResult)new BaseController().DownloadFileAttachment(details.AttachResponse[0].Message, "a.txt");
            Assert.Equal(bytes, file.FileContents);
            Assert.Null(IvantiFnc.GetDetailsService(number).AttachResponse);
        }

        [Fact]
        public void AttachIsTrueWithNothingToAttachAndFalseWithoutARequest()
        {
            Assert.True(IvantiFnc.AttachServicerReq("", null));
            Assert.False(IvantiFnc.AttachServicerReq("", new List<string> { Web.Upload("a.txt", new byte[] { 1 }) }));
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
