/*
 * Files an MNTR01 request with one uploaded file and finds it as the last row of the first page of
 * 20. It then opens that request's details to check the subject and the single attachment's name.
 * A reply Code of "1" marks a successful create.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.HttpHandlerResult;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class MNTRTests
    {
        [Fact]
        public void FiledRequestShowsInTheListAndItsDetailsListItsFile()
        {
            Web.NewRequest();
            var c = new MNTRController();
            var reply = (ResponseModel<string, bool, string, string>)((JsonResult)c.CreateMNTR01(new MNTR01ModelReq { MNTR01 = new MNTR01(), FileID = new List<string> { Web.Upload("m.txt", new byte[] { 1 }) } })).Data;
            Assert.Equal("1", reply.Code);
            var list = (ServiceReqModel)((PartialViewResult)c.MNTR01ReqIndex(new MNTR01SearchModel { PageSize = 20, PageIndex = 1 })).Model;
            var details = (ServiceModel)((PartialViewResult)c.DetailsMNTR01(list.Response.value.Last().ServiceReqNumber.ToString())).Model;
            // The expected subject has two spaces between "of" and "Top" and must match exactly.
            Assert.Equal("Monitor Remediation of  Top Vulnerabilities", details.ServiceReq.Subject);
            Assert.Equal("m.txt", details.AttachResponse.Single().FileName);
        }
    }
}
