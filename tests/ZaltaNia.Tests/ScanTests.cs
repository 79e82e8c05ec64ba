/*
 * Two tests file Scan requests and read the parameters stored under each request's RecId by
 * querying ServiceReqParams through CommonService. The Scan03 test checks that the analyst note
 * appears among the stored values. It also checks that the file downloads unchanged, opening the
 * request through DetailsScan01. The Scan01 test checks that the mobile number is stored as the
 * same string.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Ivanti.Services;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class ScanTests
    {
        [Fact]
        public void Scan03SendsItsFieldsAndAttachesItsFiles()
        {
            Web.NewRequest();
            var c = new ScanController();
            var bytes = Encoding.UTF8.GetBytes("scan report");
            var form = new Scan03ModelReq { Scan03 = new Scan03 { AnalystNote = "patched" }, FileID = new List<string> { Web.Upload("scan.pdf", bytes) } };
            // The create result is not inspected; the test relies on the new request appearing as
            // the last row of the Scan03 list.
            c.CreateScan03(form);

            var req = ((ServiceReqModel)((PartialViewResult)c.Scan03ReqIndex(new Scan03SearchModel())).Model).Response.value.Last();
            var values = new CommonService().Query<JObject>("ServiceReqParams", CommonService.Filter("ParentLink_RecID", req.RecId)).Result["value"];
            Assert.Contains(values, p => (string)p["ParameterValue"] == "patched");
            var file = ((ServiceModel)((PartialViewResult)c.DetailsScan01(req.ServiceReqNumber.ToString())).Model).AttachResponse.Single();
            Assert.Equal(bytes, ((FileContentResult)c.DownloadFileAttachment(file.Message, file.FileName)).FileContents);
        }

        [Fact]
        public void Scan01SendsTheMobileNumberAsTyped()
        {
            Web.NewRequest();
            var c = new ScanController();
            // The value starts with 0 and must come back as exactly this string, leading zero
            // included.
            c.CreateScan01(new Scan01ModelReq { Scan01 = new Scan01 { MobileNumber = "0501234567" } });

            var req = ((ServiceReqModel)((PartialViewResult)c.Scan01ReqIndex(new Scan01SearchModel())).Model).Response.value.Last();
            var values = new CommonService().Query<JObject>("ServiceReqParams", CommonService.Filter("ParentLink_RecID", req.RecId)).Result["value"];
            Assert.Contains(values, p => (string)p["ParameterValue"] == "0501234567");
        }
    }
}
