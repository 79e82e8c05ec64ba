/*
 * Files an AS01 request with one uploaded file through ASController and expects a four-part Reply
 * whose code is "1". It then takes the last row of the first 20-row print page as the new request
 * and opens it by its service request number with DetailsAS01. A null number must make DetailsAS01
 * throw ArgumentNullException.
 */
using GSFunction.BussinessEntities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class ASTests
    {
        [Fact]
        public void FiledRequestShowsInThePrintListAndOpensByItsNumberOnly()
        {
            Web.NewRequest();
            var ctl = new ASController();
            var reply = (Reply<string, bool, string, string>)((JsonResult)ctl.CreateAS01(new AS01ModelReq { AS01 = new AS01(), FileID = new List<string> { Web.Upload("a.txt", new byte[] { 1 }) } })).Data;
            Assert.Equal("1", reply.code);
            var list = (ServiceReqModel)((PartialViewResult)ctl.PrintAS01ReqIndex(new AS01SearchModel { PageSize = 20, PageIndex = 1 })).Model;
            var number = list.Response.value.Last().ServiceReqNumber.ToString();
            Assert.Equal("Advance Service Support", ((ServiceModel)((PartialViewResult)ctl.DetailsAS01(number)).Model).ServiceReq.Subject);
            Assert.Throws<ArgumentNullException>(() => ctl.DetailsAS01(null));
        }
    }
}
