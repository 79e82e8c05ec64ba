/*
 * Serves the pages and JSON endpoints for four request forms: FCR01, FCR02, FCR03 and
 * SendingCorrectiveActions. All of them use the service named "Follow up on critical
 * recommendations". Each form has a dashboard view, an index partial seeded with a first-page
 * search model, and list and print partials that fill a null header before asking IvantiFnc for
 * matching requests. Each form also has a GET/POST pair for creation. FCR01 and FCR02 create
 * through IvantiFnc and then attach uploaded files, while SendingCorrectiveActions and FCR03 build
 * the request header through commonService and post one parameter per mapped model property.
 */
using Newtonsoft.Json;
using Ivanti.BusinessEntites;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using ZaltaNia.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;

namespace ZaltaNia.Controllers
{
    public class FCRController : BaseController
    {
        /// <summary>
        /// The service instance is created along with the controller; the two manual create actions
        /// use it for the header lookup, request creation and parameter posts, blocking on each
        /// returned task.
        /// </summary>
        ICommonService commonService = new CommonService();
        IFCRService _fCRService = new FCRService();
        [HttpGet]
        public ActionResult FCR01Dashboard()
        {
            return View();
        }
        public ActionResult FCR01Index()
        {
            // Seeds the search form with an empty filter on page 1 with 20 rows per page, so the
            // first list request asks for that page.
            FCR01SearchModel searchModel = new FCR01SearchModel
            {
                FCR01 = new FCR01Header(),
                PageSize = 20,
                PageIndex = 1,
            };
            return PartialView(searchModel);
        }
        public ActionResult FCR01ReqIndex(FCR01SearchModel Modal)
        {

            // If the posted form leaves the header null, an empty one is put in so GetServiceReq
            // is always handed a non-null filter object.
            if (Modal.FCR01 == null)
            {
                Modal.FCR01 = new FCR01Header();
            }
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.FCR01, "Follow up on critical recommendations");

            return PartialView(serviceReqs);

        }
        /// <summary>
        /// Gets the same data as FCR01ReqIndex; PartialView() with no name resolves the view by
        /// action name, so this renders the PrintFCR01ReqIndex view instead of the list view.
        /// </summary>
        public ActionResult PrintFCR01ReqIndex(FCR01SearchModel Modal)
        {

            if (Modal.FCR01 == null)
            {
                Modal.FCR01 = new FCR01Header();
            }
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.FCR01, "Follow up on critical recommendations");

            return PartialView(serviceReqs);

        }
        [HttpGet]
        public ActionResult CreateFCR01()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFCR01(FCR01ModelReq Modal)
        {
            // The request is created first so its RecId can be given to the attach step; files
            // are linked to that new request.
            var recId = IvantiFnc.CreateServicerReq("Follow up on critical recommendations", Modal.FCR01);
            var attachRes = IvantiFnc.AttachServicerReq(recId, Modal.FileID);
            // The outcome is read from the attach result alone; recId itself is not tested in this
            // action.
            if (attachRes)
            {
                // success is true in both branches, so the client tells a save from a failure by
                // data, "1" here and "2" below; the message fills SaveSuccessMsg with the FCR01
                // message text.
                return Json(new { data = 1.ToString(), success = true, Heading = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FCR01")) });

            }
            return Json(new { data = 2.ToString(), success = true, Heading = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
        }
        [HttpGet]
        public ActionResult DetailsFCR01(string ID)
        {
            // A null or empty ID stops the request before any lookup; the single string given to
            // ArgumentNullException becomes its parameter name.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }
            var details = IvantiFnc.GetDetailsService(ID);



            return PartialView(details);
        }
        [HttpGet]
        public ActionResult SendingCorrectiveActionsDashboard()
        {
            return View();
        }
        public ActionResult SendingCorrectiveActionsIndex()
        {
            // Same first-page seed as FCR01Index: empty filter, page 1, 20 rows.
            SendingCorrectiveActionsSearchModel searchModel = new SendingCorrectiveActionsSearchModel
            {
                SendingCorrectiveActions = new SendingCorrectiveActionsHeader(),
                PageSize = 20,
                PageIndex = 1,
            };
            return PartialView(searchModel);
        }
        public ActionResult SendingCorrectiveActionsReqIndex(SendingCorrectiveActionsSearchModel Modal)
        {

            if (Modal.SendingCorrectiveActions == null)
            {
                Modal.SendingCorrectiveActions = new SendingCorrectiveActionsHeader();
            }
            // The search model is normalised and passed on, so the list is the page it asks for.
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.SendingCorrectiveActions, "Follow up on critical recommendations");

            return PartialView(serviceReqs);

        }
        /// <summary>
        /// Print twin of SendingCorrectiveActionsReqIndex, rendered through the view named after
        /// this action.
        /// </summary>
        public ActionResult PrintSendingCorrectiveActionsReqIndex(SendingCorrectiveActionsSearchModel Modal)
        {

            if (Modal.SendingCorrectiveActions == null)
            {
                Modal.SendingCorrectiveActions = new SendingCorrectiveActionsHeader();
            }
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.SendingCorrectiveActions, "Follow up on critical recommendations");

            return PartialView(serviceReqs);

        }
        [HttpGet]
        public ActionResult CreateSendingCorrectiveActions()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateSendingCorrectiveActions(SendingCorrectiveActionsModelReq Modal)
        {
            // Blocks on the lookup task; if no header is named "Follow up on critical
            // recommendations", Service is null and the initializer below throws a
            // NullReferenceException.
            IEnumerable<ServiceHeader> serviceHeaders = commonService.GetServiceHeaders().Result;
            ServiceHeader Service = serviceHeaders.FirstOrDefault(x => x.ServiceName == "Follow up on critical recommendations");
            // The template and subscription links come from the matched service header; the
            // creator, categories and profile link are fixed values, so every request made here is
            // raised under the same profile.
            ServiceRequestHeader requesHeader = new ServiceRequestHeader
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = Service.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = Service.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = Service.ServiceName,
            };

            // A null or empty RecId means no request came back; then no parameters are sent and
            // the failure JSON is returned.
            var respone = commonService.Servicereqs(requesHeader).Result;
            if (!string.IsNullOrEmpty(respone.RecId))
            {
                // Lists every public property of the SendingCorrectiveActions type; a property is
                // sent only when some ServiceParameters entry has a ModelParameter equal to its
                // name, and that entry's IvantiParameter names the value on the server. For
                // example, a property P mapped to an entry with IvantiParameter Q is posted as
                // name Q with P's value as a string, while properties without an entry are
                // skipped.
                PropertyInfo[] properties = typeof(SendingCorrectiveActions).GetProperties();

                // Loop through each property and its value
                foreach (var p in properties)
                {
                    // Get Service parameters of Service.
                    var ServiceParams = new ServiceRequesParamstHeader
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = respone.RecId,
                        ParentLink = "",
                    };

                    if (Service.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        // When several entries share one ModelParameter, the first entry's
                        // IvantiParameter is used.
                        ServiceParams.ParameterName = Service.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // GetValObjDy gives "" for a null property value, so an empty field is sent
                        // as an empty parameter.
                        ServiceParams.ParameterValue = EA.GetValObjDy(Modal.SendingCorrectiveActions, p.Name).ToString();
                        // Parameters are posted one at a time, each waited on before the next; a
                        // faulted call throws out of Wait as an AggregateException and ends the
                        // action before any JSON is returned.
                        commonService.ServiceReqsParams(ServiceParams).Wait();
                    }

                }
            }
            // Success reflects request creation only; the parameter posts above do not change it.
            bool success = !string.IsNullOrEmpty(respone.RecId);
            if (success)
            {
                return Json(new { data = 1.ToString(), success = true, Heading = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("SendingCorrectiveActions")) });

            }
            return Json(new { data = 2.ToString(), success = true, Heading = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
        }
        [HttpGet]
        public ActionResult FCR02Dashboard()
        {
            return View();
        }
        public ActionResult FCR02Index()
        {
            // Same first-page seed as the other index actions, here for the FCR02 filter.
            FCR02SearchModel searchModel = new FCR02SearchModel
            {
                FCR02 = new FCR02Header(),
                PageSize = 20,
                PageIndex = 1,
            };
            return PartialView(searchModel);
        }
        public ActionResult FCR02ReqIndex(FCR02SearchModel Modal)
        {

            if (Modal.FCR02 == null)
            {
                Modal.FCR02 = new FCR02Header();
            }
            // As with the other list actions, the search model picks the page returned.
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.FCR02, "Follow up on critical recommendations");

            return PartialView(serviceReqs);

        }
        /// <summary>
        /// Print twin of FCR02ReqIndex; same data, rendered through the view named after this
        /// action.
        /// </summary>
        public ActionResult PrintFCR02ReqIndex(FCR02SearchModel Modal)
        {

            if (Modal.FCR02 == null)
            {
                Modal.FCR02 = new FCR02Header();
            }
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.FCR02, "Follow up on critical recommendations");

            return PartialView(serviceReqs);

        }
        [HttpGet]
        public ActionResult CreateFCR02()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFCR02(FCR02ModelReq Modal)
        {
            // Same create-then-attach flow as CreateFCR01; the result depends only on the attach
            // step.
            var recId = IvantiFnc.CreateServicerReq("Follow up on critical recommendations", Modal.FCR02);
            var attachRes = IvantiFnc.AttachServicerReq(recId, Modal.FileID);
            if (attachRes)
            {
                // As with the other create actions, data "1" marks the save; the message names the
                // form through the FCR02 message text.
                return Json(new { data = 1.ToString(), success = true, Heading = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FCR02")) });

            }
            return Json(new { data = 2.ToString(), success = true, Heading = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
        }
        [HttpGet]
        public ActionResult FCR03Dashboard()
        {
            return View();
        }
        public ActionResult FCR03Index()
        {
            // Same first-page seed, here for the FCR03 filter.
            FCR03SearchModel searchModel = new FCR03SearchModel
            {
                FCR03 = new FCR03Header(),
                PageSize = 20,
                PageIndex = 1,
            };
            return PartialView(searchModel);
        }
        public ActionResult FCR03ReqIndex(FCR03SearchModel Modal)
        {

            // Replaces a null header with an empty one so the lookup gets a filter object.
            if (Modal.FCR03 == null)
            {
                Modal.FCR03 = new FCR03Header();
            }
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.FCR03, "Follow up on critical recommendations");

            return PartialView(serviceReqs);

        }
        /// <summary>
        /// Print twin of FCR03ReqIndex; same data, rendered through the view named after this
        /// action.
        /// </summary>
        public ActionResult PrintFCR03ReqIndex(FCR03SearchModel Modal)
        {

            if (Modal.FCR03 == null)
            {
                Modal.FCR03 = new FCR03Header();
            }
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.FCR03, "Follow up on critical recommendations");

            return PartialView(serviceReqs);

        }
        [HttpGet]
        public ActionResult CreateFCR03()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFCR03(FCR03ModelReq Modal)
        {
            // Same manual flow as CreateSendingCorrectiveActions: find the service header, create
            // the request, then post mapped parameters.
            IEnumerable<ServiceHeader> serviceHeaders = commonService.GetServiceHeaders().Result;
            ServiceHeader Service = serviceHeaders.FirstOrDefault(x => x.ServiceName == "Follow up on critical recommendations");
            ServiceRequestHeader requesHeader = new ServiceRequestHeader
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = Service.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = Service.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = Service.ServiceName,
            };

            var respone = commonService.Servicereqs(requesHeader).Result;
            if (!string.IsNullOrEmpty(respone.RecId))
            {
                // Properties are read from the FCR03 type and values from Modal.FCR03, so a
                // property is sent only if its name exactly matches a ModelParameter entry.
                PropertyInfo[] properties = typeof(FCR03).GetProperties();

                // Loop through each property and its value
                foreach (var p in properties)
                {
                    // Get Service parameters of Service.
                    var ServiceParams = new ServiceRequesParamstHeader
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = respone.RecId,
                        ParentLink = "",
                    };

                    if (Service.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        ServiceParams.ParameterName = Service.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        ServiceParams.ParameterValue = EA.GetValObjDy(Modal.FCR03, p.Name).ToString();
                        commonService.ServiceReqsParams(ServiceParams).Wait();
                    }

                }
            }
            // As above, a missing RecId is the only failure this action reports through JSON.
            bool success = !string.IsNullOrEmpty(respone.RecId);
            if (success)
            {
                return Json(new { data = 1.ToString(), success = true, Heading = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FCR03")) });

            }
            return Json(new { data = 2.ToString(), success = true, Heading = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
        }
    }
}
