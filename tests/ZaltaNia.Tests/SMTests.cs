/*
 * Files an SM01 request with a UTF-8 text file, finds it as the last row of the first page of 20,
 * and checks its subject. It then opens the details and downloads the single attachment, whose
 * bytes must equal the uploaded ones. A null request number must make DetailsSM01 throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class SMTests
    {
        [Fact]
        public void SM01IsFiledWithAFileListedAndTheFileDownloads()
        {
            Web.NewRequest();
            var c = new SMController();
            var bytes = Encoding.UTF8.GetBytes("incident log");
            var form = new SM01ModelReq { SM01 = new SM01 { UserName = "Sara", Source = "SOC" }, FileID = new List<string> { Web.Upload("log.txt", bytes) } };
            var reply = (Response<string, bool, string, string>)((JsonResult)c.CreateSM01(form)).Data;
            Assert.Equal("1", reply.Code);

            var list = (ServiceReqModel)((PartialViewResult)c.SM01ReqIndex(new SM01SearchModel { PageSize = 20, PageIndex = 1 })).Model;
            var req = list.Response.value.Last();
            Assert.Equal("Sector-Wide Incident Triage & Investigation", req.Subject);
            var details = (ServiceModel)((PartialViewResult)c.DetailsSM01(req.ServiceReqNumber.ToString())).Model;
            var file = details.AttachResponse.Single();
            Assert.Equal("log.txt", file.FileName);
            // DownloadFileAttachment takes the attachment's Message value as its first argument
            // and the file name as its second; the returned FileContents must equal the uploaded
            // bytes.
            Assert.Equal(bytes, ((FileContentResult)c.DownloadFileAttachment(file.Message, file.FileName)).FileContents);
            Assert.Throws<ArgumentNullException>(() => c.DetailsSM01(null));
        }
    }
}
