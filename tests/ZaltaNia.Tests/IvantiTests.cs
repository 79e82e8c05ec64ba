/*
 * Three tests call the controllers directly, with no web server. The first posts a file to
 * FileUploadController.Upload and reads it back through GetFileFromCache. The second reads the
 * dashboard's per-service counts before and after IvantiFnc creates one request. The third runs
 * twenty create actions with their commonService field swapped for a stub whose Servicereqs reply
 * is an empty ServiceResponse. The nested Response and Context classes give MVC results a response
 * object whose written bytes and content type can be read back.
 */
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class IvantiTests
    {
        /// <summary>
        /// This subject is used both to create a request and as the key into the dashboard's count
        /// dictionary, so it must match a key that Dashboard returns.
        /// </summary>
        const string Service = "Follow up on critical recommendations";

        /// <summary>
        /// Stores every BinaryWrite in Body and keeps whatever ContentType is set, so an executed
        /// file result can be checked byte for byte; all other members keep HttpResponseBase's
        /// behaviour.
        /// </summary>
        class Response : HttpResponseBase
        {
            public MemoryStream Body = new MemoryStream();
            public override string ContentType { get; set; }
            public override void BinaryWrite(byte[] buffer) { Body.Write(buffer, 0, buffer.Length); }
        }

        /// <summary>
        /// Hands out one Response instance, so the object the result writes to is the same object
        /// the test reads back.
        /// </summary>
        class Context : HttpContextBase
        {
            readonly Response response = new Response();
            public override HttpResponseBase Response => response;
        }

        [Fact]
        public void UploadedFileIsShownFromTheCache()
        {
            var bytes = new byte[] { 1, 2, 3 };
            // Upload's JsonResult Data is read by reflection, so renaming its ext or fileId
            // properties breaks this test at run time, not at compile time.
            var json = (JsonResult)new FileUploadController().Upload(new GSFunction.Models.MediaAssetUploadModel { FileData = Web.Posted("scan.PNG", bytes) });
            // The extension comes back lower-cased: scan.PNG gives .png.
            Assert.Equal(".png", json.Data.GetType().GetProperty("ext").GetValue(json.Data));
            var id = (string)json.Data.GetType().GetProperty("fileId").GetValue(json.Data);

            var context = new Context();
            // ExecuteResult writes through the ControllerContext's HttpContext, which here is the
            // fake Context.
            new FileUploadController().GetFileFromCache(id).ExecuteResult(new ControllerContext { HttpContext = context });
            // The expected content type is image/jpeg even though the file was uploaded as .PNG.
            Assert.Equal("image/jpeg", context.Response.ContentType);
            // Body must hold exactly the three bytes that were uploaded.
            Assert.Equal(bytes, ((Response)context.Response).Body.ToArray());
        }

        [Fact]
        public void DashboardCountsTheRequestsOfEachService()
        {
            Web.NewRequest();
            // Reading the counts before the create makes the assertion independent of requests
            // left behind by other tests.
            var counts = (Dictionary<string, int>)((ViewResult)new DashBoardController().Dashboard()).Model;
            // An empty anonymous object is passed as the parameters, so only the service name
            // affects the count.
            IvantiFnc.CreateServicerReq(Service, new { });
            var after = (Dictionary<string, int>)((ViewResult)new DashBoardController().Dashboard()).Model;
            Assert.Equal(counts[Service] + 1, after[Service]);
            // After the create, the dictionary must hold exactly 13 keys.
            Assert.Equal(13, after.Count);
        }

        /// <summary>
        /// An Ivanti that refuses every new request, which CommonService gives as a reply without
        /// RecId.
        /// </summary>
        class RefusingIvanti : CommonService, ICommonService
        {
            /// <summary>
            /// new hides CommonService.Servicereqs, and re-listing ICommonService maps the
            /// interface method to this one. So calls made through ICommonService get an empty
            /// ServiceResponse, while calls made through a CommonService-typed reference still
            /// reach the base method.
            /// </summary>
            public new Task<ServiceResponse> Servicereqs(ServiceRequestHeader request) => Task.FromResult(new ServiceResponse());
        }

        /// <summary>
        /// Creates a controller and overwrites its private instance field commonService by
        /// reflection. If a controller has no field with that exact name, GetField returns null and
        /// SetValue then throws NullReferenceException.
        /// </summary>
        static T Refused<T>() where T : Controller, new()
        {
            var controller = new T();
            typeof(T).GetField("commonService", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(controller, new RefusingIvanti());
            return controller;
        }

        [Fact]
        public void ARequestThatIvantiRefusesIsNotReportedAsSaved()
        {
            Web.NewRequest("en");
            // Each lambda builds a fresh controller through Refused, so no stub or controller
            // state is shared between the create actions.
            var creates = new Func<ActionResult>[]
            {
                () => Refused<THController>().CreateTH02(new TH02ModelReq { TH02 = new TH02() }),
                () => Refused<THController>().CreateTH06(new TH06ModelReq { TH06 = new TH06() }),
                () => Refused<ISController>().CreateIS02(new IS02ModelReq { IS02 = new IS02() }),
                () => Refused<ISController>().CreateIS03(new IS03ModelReq { IS03 = new IS03() }),
                () => Refused<ISController>().CreateIS04(new IS04ModelReq { IS04 = new IS04() }),
                () => Refused<ISController>().CreateIs05(new Is05ModelReq { Is05 = new Is05() }),
                () => Refused<ScanController>().CreateScan03(new Scan03ModelReq { Scan03 = new Scan03() }),
                () => Refused<FCRController>().CreateSendingCorrectiveActions(new SendingCorrectiveActionsModelReq { SendingCorrectiveActions = new SendingCorrectiveActions() }),
                () => Refused<FCRController>().CreateFCR03(new FCR03ModelReq { FCR03 = new FCR03() }),
                () => Refused<FYA_EXTController>().CreateFYA_EXT02(new FYA_EXT02ModelReq { FYA_EXT02 = new FYA_EXT02() }),
                () => Refused<FYA_EXTController>().CreateFYA_EXT03(new FYA_EXT03ModelReq { FYA_EXT03 = new FYA_EXT03() }),
                () => Refused<FYA_EXTController>().CreateFYA_EXT04(new FYA_EXT04ModelReq { FYA_EXT04 = new FYA_EXT04() }),
                () => Refused<FYA_EXTController>().CreateFYA_EXT05(new FYA_EXT05ModelReq { FYA_EXT05 = new FYA_EXT05() }),
                () => Refused<FYA_INTController>().CreateFYA_INT02(new FYA_INT02ModelReq { FYA_INT02 = new FYA_INT02() }),
                () => Refused<FYA_INTController>().CreateFYA_INT03(new FYA_INT03ModelReq { FYA_INT03 = new FYA_INT03() }),
                () => Refused<FYA_INTController>().CreateFYA_INT04(new FYA_INT04ModelReq { FYA_INT04 = new FYA_INT04() }),
                () => Refused<FYI_EXTController>().CreateFYI_EXT02(new FYI_EXT02ModelReq { FYI_EXT02 = new FYI_EXT02() }),
                () => Refused<FYI_INTController>().CreateFYI_INT02(new FYI_INT02ModelReq { FYI_INT02 = new FYI_INT02() }),
                () => Refused<ASController>().CreateAS03(new AS03ModelReq { AS03 = new AS03() }),
                () => Refused<VAController>().CreateVA02(new VA02ModelReq { VA02 = new VA02() }),
            };
            // Each result is cast to JsonResult and its Data is serialized to text, so the check
            // works whatever reply shape a controller uses; any other result type fails the cast.
            foreach (var create in creates)
                Assert.Contains(EA.GetMessage("TryAgainMsg"), JsonConvert.SerializeObject(((JsonResult)create()).Data));
        }
    }
}
