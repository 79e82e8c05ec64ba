/*
 * Files an FCR02 request with one uploaded file and reads back the last row of FCR02ReqIndex. It
 * then opens that row through DetailsFCR01 by its number and matches it by RecId. The anonymous
 * JSON reply is read by property name through RouteValueDictionary, and a "data" of "1" marks
 * success.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.Routing;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class FCRTests
    {
        [Fact]
        public void FCR02IsFiledWithAFileListedAndOpened()
        {
            Web.NewRequest();
            var c = new FCRController();
            var form = new FCR02ModelReq { FCR02 = new FCR02 { Response = "done" }, FileID = new List<string> { Web.Upload("fix.txt", Encoding.UTF8.GetBytes("fix")) } };
            Assert.Equal("1", new RouteValueDictionary(((JsonResult)c.CreateFCR02(form)).Data)["data"]);

            var req = ((ServiceReqModel)((PartialViewResult)c.FCR02ReqIndex(new FCR02SearchModel())).Model).Response.value.Last();
            var details = (ServiceModel)((PartialViewResult)c.DetailsFCR01(req.ServiceReqNumber.ToString())).Model;
            Assert.Equal(req.RecId, details.ServiceReq.RecId);
            Assert.Equal("Follow up on critical recommendations", details.ServiceReq.Subject);
        }
    }
}
