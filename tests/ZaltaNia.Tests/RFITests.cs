/*
 * Files an external RFI request carrying a summary, an importance and a file, and an internal
 * follow-up carrying feedback. Each is found as the last row of its list, its stored parameters
 * are read through CommonService, and its details are opened. The external create replies with
 * Code "1"; the internal one replies with an object whose type property is "Success".
 */
using Ivanti.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.HttpHandlerResult;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class RFITests
    {
        const string Service = "Request for Information";

        /// <summary>
        /// Queries the ServiceReqParams rows whose ParentLink_RecID equals the request's RecId and
        /// returns the named parameter's value. Single throws if that name is missing or appears
        /// more than once.
        /// </summary>
        static string Param(string recId, string name)
        {
            var p = new CommonService().Query<Newtonsoft.Json.Linq.JObject>("ServiceReqParams", CommonService.Filter("ParentLink_RecID", recId)).Result["value"];
            return (string)p.Single(x => (string)x["ParameterName"] == name)["ParameterValue"];
        }

        [Fact]
        public void ExternalRequestIsFiledListedAndOpened()
        {
            Web.NewRequest();
            var c = new RFI_EXTController();
            var form = new RFI_EXT01ModelReq { RFI_EXT01 = new RFI_EXT01 { Summary = "leak", ImportanceId = 2 }, FileID = new List<string> { Web.Upload("a.txt", new byte[] { 1 }) } };
            var reply = (ResponseModel<string, bool, string, string>)((JsonResult)c.CreateRFI_EXT01(form)).Data;
            Assert.Equal("1", reply.Code);

            var req = ((ServiceReqModel)((PartialViewResult)c.RFI_EXT01ReqIndex(new RFI_EXT01SearchModel())).Model).Response.value.Last();
            Assert.Equal("leak", Param(req.RecId, "Summary"));
            // ImportanceId 2 is stored as the string "2".
            Assert.Equal("2", Param(req.RecId, "ImportanceId"));
            var details = (ServiceModel)((PartialViewResult)c.DetailsRFI_EXT01(req.ServiceReqNumber.ToString())).Model;
            Assert.Equal(Service, details.ServiceReq.Subject);
            Assert.Equal("Submitted", details.ServiceReq.Status);
            // An empty request number makes DetailsRFI_EXT01 throw ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => c.DetailsRFI_EXT01(""));
        }

        [Fact]
        public void InternalFollowUpIsFiledListedAndOpened()
        {
            Web.NewRequest();
            var c = new RFI_INTController();
            var reply = ((JsonResult)c.CreateRFI_INT02(new RFI_INT02ModelReq { RFI_INT02 = new RFI_INT02 { Feedback = "done" } })).Data;
            Assert.Equal("Success", reply.GetType().GetProperty("type").GetValue(reply));

            var req = ((ServiceReqModel)((PartialViewResult)c.RFI_INT02ReqIndex(new RFI_INT02SearchModel())).Model).Response.value.Last();
            Assert.Equal("done", Param(req.RecId, "Feedback"));
            // The request filed through RFI_INT02 is opened with DetailsRFI_INT01 and must resolve
            // to the same RecId.
            var details = (ServiceModel)((PartialViewResult)c.DetailsRFI_INT01(req.ServiceReqNumber.ToString())).Model;
            Assert.Equal(req.RecId, details.ServiceReq.RecId);
        }
    }
}
