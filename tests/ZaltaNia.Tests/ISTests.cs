/*
 * Files an IS01 request with one uploaded file through ISController and expects the reply text to
 * contain "Green". It then opens the last row of the first list page by its number. The request
 * reads back as "Submitted", which the in-memory server used by these tests sets when a new
 * service request has no status. An empty number must throw ArgumentNullException.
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
    public class ISTests
    {
        [Fact]
        public void IS01RequestIsFiledListedAndOpenedByItsNumber()
        {
            Web.NewRequest();
            var isc = new ISController();
            var reply = (JsonResult)isc.CreateIS01(new IS01ModelReq { IS01 = new IS01 { UserName = "Omar" }, FileID = new List<string> { Web.Upload("ioc.txt", Encoding.UTF8.GetBytes("1.2.3.4")) } });
            Assert.Contains("Green", reply.Data.ToString());

            var list = (ServiceReqModel)((PartialViewResult)isc.IS01ReqIndex(new IS01SearchModel { PageSize = 20, PageIndex = 1 })).Model;
            var details = (ServiceModel)((PartialViewResult)isc.DetailsIS01(list.Response.value.Last().ServiceReqNumber.ToString())).Model;
            Assert.Equal("Information sharing on ongoing incidents", details.ServiceReq.Subject);
            Assert.Equal("Submitted", details.ServiceReq.Status);
            Assert.Throws<ArgumentNullException>(() => isc.DetailsIS01(""));
        }
    }
}
