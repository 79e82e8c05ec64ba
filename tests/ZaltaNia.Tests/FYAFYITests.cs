/*
 * Files one request each of FYA_EXT01, FYA_INT03, FYI_EXT01 and FYI_INT02, finds it as the last
 * row of a list action and opens it through a details action. Every create reply gives "1" on
 * success, but under a different key per controller: isValid, Code or Error. Values returns the
 * ParameterValue of each ServiceReqParams row whose ParentLink_RecID is the request's RecId. Each
 * test uses it to check that its form field was stored as one of those rows.
 */
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using Newtonsoft.Json.Linq;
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
    public class FYAFYITests
    {
        static object Model(ActionResult result) => ((PartialViewResult)result).Model;
        /// <summary>
        /// JObject.FromObject turns the anonymous reply into a JSON object, so its flag can be read
        /// by name without knowing its type.
        /// </summary>
        static JToken Reply(ActionResult result) => JObject.FromObject(((JsonResult)result).Data);
        static IEnumerable<string> Values(string recId) =>
            new CommonService().Query<JObject>("ServiceReqParams", CommonService.Filter("ParentLink_RecID", recId)).Result["value"].Select(p => (string)p["ParameterValue"]);
        static List<string> File() => new List<string> { Web.Upload("note.txt", Encoding.UTF8.GetBytes("for action")) };

        [Fact]
        public void FYA_EXT01IsFiledWithAFileListedAndOpened()
        {
            Web.NewRequest();
            var c = new FYA_EXTController();
            Assert.Equal("1", (string)Reply(c.CreateFYA_EXT01(new FYA_EXT01ModelReq { FYA_EXT01 = new FYA_EXT01 { Summary = "patch now" }, FileID = File() }))["isValid"]);
            var req = ((ServiceReqModel)Model(c.FYA_EXT01ReqIndex(new FYA_EXT01SearchModel()))).Response.value.Last();
            Assert.Contains("patch now", Values(req.RecId));
            Assert.Equal("For Your Action", ((ServiceModel)Model(c.DetailsFYA_EXT01(req.ServiceReqNumber.ToString()))).ServiceReq.Subject);
        }

        [Fact]
        public void FYA_INT03CarriesItsValuesAndOpensInFYA_INT01Details()
        {
            Web.NewRequest();
            var c = new FYA_INTController();
            Assert.Equal("1", (string)Reply(c.CreateFYA_INT03(new FYA_INT03ModelReq { FYA_INT03 = new FYA_INT03 { MoreInformationResponse = "logs sent" } }))["Code"]);
            var req = ((ServiceReqModel)Model(c.FYA_INT03ReqIndex(new FYA_INT03SearchModel()))).Response.value.Last();
            Assert.Contains("logs sent", Values(req.RecId));
            // The FYA_INT03 request is opened through DetailsFYA_INT01 and checked by RecId.
            Assert.Equal(req.RecId, ((ServiceModel)Model(c.DetailsFYA_INT01(req.ServiceReqNumber.ToString()))).ServiceReq.RecId);
        }

        [Fact]
        public void FYI_EXT01IsFiledWithAFileAndPrinted()
        {
            Web.NewRequest();
            var c = new FYI_EXTController();
            Assert.Equal("1", (string)Reply(c.CreateFYI_EXT01(new FYI_EXT01ModelReq { FYI_EXT01 = new FYI_EXT01 { Summary = "for info" }, FileID = File() }))["Code"]);
            var req = ((ServiceReqModel)Model(c.PrintFYI_EXT01ReqIndex(new FYI_EXT01SearchModel()))).Response.value.Last();
            Assert.Contains("for info", Values(req.RecId));
            Assert.Equal(req.RecId, ((ServiceModel)Model(c.DetailsFYI_EXT01(req.ServiceReqNumber.ToString()))).ServiceReq.RecId);
        }

        [Fact]
        public void FYI_INT02OpensByItsRecIdAndNeedsAnID()
        {
            Web.NewRequest();
            var c = new FYI_INTController();
            Assert.Equal("1", (string)Reply(c.CreateFYI_INT02(new FYI_INT02ModelReq { FYI_INT02 = new FYI_INT02 { ClosingNote = "closed" } }))["Error"]);
            var req = ((ServiceReqModel)Model(c.FYI_INT02ReqIndex(new FYI_INT02SearchModel()))).Response.value.Last();
            Assert.Contains("closed", Values(req.RecId));
            // DetailsFYI_INT02 takes the RecId instead of the number, and its model is the
            // ServiceReq itself instead of a ServiceModel as in the other tests.
            Assert.Equal(req.ServiceReqNumber, ((ServiceReq)Model(c.DetailsFYI_INT02(req.RecId))).ServiceReqNumber);
            Assert.Contains("ID is Required", Assert.Throws<ArgumentNullException>(() => c.DetailsFYI_INT02(null)).Message);
        }
    }
}
