/*
 * Files VA02 feedback with the language cookie set to en and checks the ResultMessage reply's
 * status and title. It then opens the request from the last row of the VA02 list through
 * DetailsVA01 and reads its stored parameters by RecId.
 */
using Ivanti.Base.Utility;
using Ivanti.Services;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class VATests
    {
        [Fact]
        public void FeedbackIsSentAsItsMappedParameterAndTheRequestOpensFromTheList()
        {
            Web.NewRequest("en");
            var c = new VAController();
            var reply = (ResultMessage)((JsonResult)c.CreateVA02(new VA02ModelReq { VA02 = new VA02 { UserID = 7, Feedback = "patched" } })).Data;
            Assert.Equal("Success", reply.Status);
            Assert.Equal("Saved", reply.Title);
            var list = ((ServiceReqModel)((PartialViewResult)c.VA02ReqIndex(new VA02SearchModel())).Model).Response;
            var details = (ServiceModel)((PartialViewResult)c.DetailsVA01(list.value.Last().ServiceReqNumber.ToString())).Model;
            var parameters = new CommonService().Query<JObject>("ServiceReqParams", CommonService.Filter("ParentLink_RecID", details.ServiceReq.RecId)).Result["value"];
            // The stored parameters must be exactly ID with no value, UserID=7 and
            // Feedback=patched, in that order; an extra or reordered parameter fails the test.
            Assert.Equal(new[] { "ID=", "UserID=7", "Feedback=patched" }, parameters.Select(p => p["ParameterName"] + "=" + p["ParameterValue"]));
        }
    }
}
