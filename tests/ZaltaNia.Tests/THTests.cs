/*
 * The first test files a TH02 request with a user name and a file and finds it in the TH02 list.
 * It checks the stored parameter values, then opens the request through TH01 details and downloads
 * the file. The second test creates two requests per entry through IvantiFnc.CreateServicerReq and
 * pages each of seven list actions with one row per page. Each entry pairs the subject to create
 * under with a list action expected to show requests of that subject.
 */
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
    public class THTests
    {
        [Fact]
        public void TH02RequestCarriesItsValuesAndFileAndOpensInTH01Details()
        {
            Web.NewRequest();
            var bytes = Encoding.UTF8.GetBytes("hunt log");
            var th = new THController();
            var reply = th.CreateTH02(new TH02ModelReq { TH02 = new TH02 { UserName = "Hala" }, FileID = new List<string> { Web.Upload("hunt.log", bytes) } });
            // The reply is turned into a JObject so its status property can be read without
            // knowing its type; "1" marks success.
            Assert.Equal("1", (string)JObject.FromObject(((JsonResult)reply).Data)["status"]);

            var req = ((ServiceReqModel)((PartialViewResult)th.TH02ReqIndex(new TH02SearchModel())).Model).Response.value.Last();
            var parameters = new CommonService().Query<JObject>("ServiceReqParams", CommonService.Filter("ParentLink_RecID", req.RecId)).Result["value"];
            Assert.Contains(parameters, p => (string)p["ParameterValue"] == "Hala");
            var details = (ServiceModel)((PartialViewResult)th.DetailsTH01(req.ServiceReqNumber.ToString())).Model;
            Assert.Equal("Threat Hunting", details.ServiceReq.Subject);
            var file = details.AttachResponse.Single();
            Assert.Equal(bytes, ((FileContentResult)th.DownloadFileAttachment(file.Message, file.FileName)).FileContents);
        }

        [Fact]
        public void RequestListsReachTheirSecondPage()
        {
            Web.NewRequest();
            var th = new THController();
            var lists = new List<(string Service, Func<int, int, ActionResult> List)>
            {
                ("Threat Hunting", (size, index) => th.TH01ReqIndex(new TH01SearchModel { PageSize = size, PageIndex = index })),
                ("Threat Hunting", (size, index) => th.TH02ReqIndex(new TH02SearchModel { PageSize = size, PageIndex = index })),
                ("Follow up on critical recommendations", (size, index) => new FCRController().SendingCorrectiveActionsReqIndex(new SendingCorrectiveActionsSearchModel { PageSize = size, PageIndex = index })),
                ("Follow up on critical recommendations", (size, index) => new FCRController().FCR02ReqIndex(new FCR02SearchModel { PageSize = size, PageIndex = index })),
                ("For Your Information", (size, index) => new FYI_INTController().FYI_INT02ReqIndex(new FYI_INT02SearchModel { PageSize = size, PageIndex = index })),
                ("Advance Service Support", (size, index) => new ASController().AS02ReqIndex(new AS02SearchModel { PageSize = size, PageIndex = index })),
                ("Request for Information", (size, index) => new RFI_EXTController().RFI_EXT02ReqIndex(new RFI_EXT02SearchModel { PageSize = size, PageIndex = index })),
            };
            foreach (var (service, list) in lists)
            {
                // Two creates per entry ensure at least two rows exist, so a page 2 of size 1 has
                // a row.
                for (int i = 0; i < 2; i++)
                    IvantiFnc.CreateServicerReq(service, new { });
                Func<int, int, ServiceReqResponse> page = (size, index) => ((ServiceReqModel)((PartialViewResult)list(size, index)).Model).Response;
                // Asks for page index 2 with a page size of 1.
                var second = page(1, 2);
                // Count must exceed 1 while the page holds a single row, so Count reports the
                // total rather than the rows on this page.
                Assert.True(second.Count > 1);
                // A page size of 0 with index 1 must return at least two rows. Its second row must
                // be the only row of page 2, so both calls must order rows the same way.
                Assert.Equal(page(0, 1).value[1].RecId, second.value.Single().RecId);
            }
        }
    }
}
