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
            Assert.Equal("1", (string)JObject.FromObject(((JsonResult)reply).Data)["status"]);

            var req = ((ServiceReqResponse)((PartialViewResult)th.TH02ReqIndex(new TH02SearchModel())).Model).value.Last();
            var parameters = new CommonService().Query<JObject>("ServiceReqParams", CommonService.Filter("ParentLink_RecID", req.RecId)).Result["value"];
            Assert.Contains(parameters, p => (string)p["ParameterValue"] == "Hala");
            var details = (ServiceModel)((PartialViewResult)th.DetailsTH01(req.ServiceReqNumber.ToString())).Model;
            Assert.Equal("Threat Hunting", details.ServiceReq.Subject);
            var file = details.AttachResponse.Single();
            Assert.Equal(bytes, ((FileContentResult)th.DownloadFileAttachment(file.Message, file.FileName)).FileContents);
        }

        [Fact]
        public void TH01ListReachesItsSecondPage()
        {
            Web.NewRequest();
            var th = new THController();
            for (int i = 0; i < 2; i++)
                th.CreateTH01(new TH01ModelReq { TH01 = new TH01() });
            Func<int, int, ServiceReqResponse> page = (size, index) => ((ServiceReqModel)((PartialViewResult)th.TH01ReqIndex(new TH01SearchModel { PageSize = size, PageIndex = index })).Model).Response;
            var second = page(1, 2);
            Assert.True(second.Count > 1);
            Assert.Equal(page(0, 1).value[1].RecId, second.value.Single().RecId);
        }
    }
}
