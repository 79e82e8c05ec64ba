/*
 * Files RV04 feedback with one uploaded file, then takes the last row of the RV04 list and opens
 * its details. The details must list exactly one attachment, r.txt. The create reply is read by
 * reflection, and its type property must be "Success".
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class RVTests
    {
        [Fact]
        public void FiledFeedbackShowsInTheListAndItsDetailsListItsFile()
        {
            Web.NewRequest();
            var c = new RVController();
            var reply = ((JsonResult)c.CreateRV04(new RV04ModelReq { RV04 = new RV04 { Feedback = "done" }, FileID = new List<string> { Web.Upload("r.txt", new byte[] { 1 }) } })).Data;
            Assert.Equal("Success", reply.GetType().GetProperty("type").GetValue(reply));
            var list = ((ServiceReqModel)((PartialViewResult)c.RV04ReqIndex(new RV04SearchModel())).Model).Response;
            var details = (ServiceModel)((PartialViewResult)c.DetailsRV04(list.value.Last().ServiceReqNumber.ToString())).Model;
            Assert.Equal("r.txt", details.AttachResponse.Single().FileName);
        }
    }
}
