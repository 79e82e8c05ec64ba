/*
 * Serves four sets of MVC actions, FYA_INT01 to FYA_INT04, that list, print and create "For Your
 * Action" service requests. Each set has a dashboard view and an Index partial that seeds a search
 * model at page 1 of 20 rows. Its ReqIndex and PrintReqIndex partials pass the posted search model
 * to IvantiFnc.GetServiceReq. INT01 creates a request through IvantiFnc.CreateServicerReq and then
 * attaches the posted file, while INT02 to INT04 build the request through commonService and send
 * one parameter per mapped model property. Each POST create action answers with a four-part JSON
 * KeyValuePair: operation code, flag, title and message.
 */
using Ivanti.BusinessEntites;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using ZaltaNia.BusinessEntites;
using ZaltaNia.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;

namespace ZaltaNia.Controllers
{
    /// <summary>
    /// The four regions follow one pattern and differ in their model types and in the form name
    /// used in the success message; INT01 also differs in how it creates requests.
    /// </summary>
    public class FYA_INTController : BaseController
    {
        private IFYA_INTService _fYA_INTService = new FYA_INTService();
        /// <summary>
        /// Used by the INT02 to INT04 create actions for the header lookup, request creation and
        /// parameter posting; each controller instance creates its own.
        /// </summary>
        private ICommonService commonService = new CommonService();
        #region "FYA_INT01"
        [HttpGet]
        public ActionResult FYA_INT01Dashboard()
        {
            return View();
        }
        /// <summary>
        /// Seeds the search form with an empty FYA_INT01Header so the view gets a non-null header,
        /// and with paging at page 1 and 20 rows; FYA_INT01ReqIndex and PrintFYA_INT01ReqIndex take
        /// the same search model type.
        /// </summary>
        public ActionResult FYA_INT01Index()
        {
            FYA_INT01SearchModel searchModel = new FYA_INT01SearchModel();
            searchModel.FYA_INT01 = new FYA_INT01Header();
            searchModel.PageSize = 20;
            searchModel.PageIndex = 1;
            return PartialView(searchModel);
        }
        public ActionResult FYA_INT01ReqIndex(FYA_INT01SearchModel Modal)
        {
            if (Modal.FYA_INT01 == null) Modal.FYA_INT01 = new FYA_INT01Header();
            // Both this action and PrintFYA_INT01ReqIndex fill in an empty header when the bound
            // model has none, and both fetch the page of "For Your Action" requests Modal asks for.
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYA_INT01, "For Your Action");
            return PartialView(serv);
        }
        public ActionResult PrintFYA_INT01ReqIndex(FYA_INT01SearchModel Modal)
        {
            if (Modal.FYA_INT01 == null) Modal.FYA_INT01 = new FYA_INT01Header();
            // The print view is built from the same Modal, so it shows the requests of the list
            // above.
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYA_INT01, "For Your Action");
            return PartialView(serv);
        }
        /// <summary>
        /// The GET form is rendered with no model; the POST overload below receives the filled
        /// FYA_INT01ModelReq and needs a valid anti-forgery token.
        /// </summary>
        [HttpGet]
        public ActionResult CreateFYA_INT01()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYA_INT01(FYA_INT01ModelReq Modal)
        {
            // CreateServicerReq gets the service name and the posted header, and the recId it
            // returns is passed on to AttachServicerReq together with the posted FileID.
            var recId = IvantiFnc.CreateServicerReq("For Your Action", Modal.FYA_INT01);
            var attached = IvantiFnc.AttachServicerReq(recId, Modal.FileID);
            // The response depends only on the attach result: true gives the Add operation code
            // with the save-success texts, false gives the Failed code with the SaveFailed and
            // TryAgainMsg texts.
            if (attached)
            {
                // SaveSuccessMsg is used as a format string, and the FYA_INT01 message text fills
                // its placeholder.
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Add).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYA_INT01"))));
            }
            else
            {
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Failed).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        [HttpGet]
        public ActionResult DetailsFYA_INT01(string ID)
        {
            // A null or empty ID throws before any lookup; otherwise the record that
            // GetDetailsService returns for that ID is rendered as a partial view.
            if (string.IsNullOrEmpty(ID))
                throw new ArgumentNullException("ID is Required ");
            var item = IvantiFnc.GetDetailsService(ID);
            return PartialView(item);
        }
        #endregion

        #region "FYA_INT02"
        [HttpGet]
        public ActionResult FYA_INT02Dashboard()
        {
            return View();
        }
        /// <summary>
        /// Same seeding as FYA_INT01Index: an empty FYA_INT02Header, page 1, 20 rows.
        /// </summary>
        public ActionResult FYA_INT02Index()
        {
            FYA_INT02SearchModel searchModel = new FYA_INT02SearchModel();
            searchModel.FYA_INT02 = new FYA_INT02Header();
            searchModel.PageSize = 20;
            searchModel.PageIndex = 1;
            return PartialView(searchModel);
        }
        public ActionResult FYA_INT02ReqIndex(FYA_INT02SearchModel Modal)
        {
            if (Modal.FYA_INT02 == null) Modal.FYA_INT02 = new FYA_INT02Header();
            // The INT02 list shows the page of "For Your Action" requests that Modal asks for,
            // including those raised from other FYA forms.
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYA_INT02, "For Your Action");
            return PartialView(serv);
        }
        public ActionResult PrintFYA_INT02ReqIndex(FYA_INT02SearchModel Modal)
        {
            if (Modal.FYA_INT02 == null) Modal.FYA_INT02 = new FYA_INT02Header();
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYA_INT02, "For Your Action");
            return PartialView(serv);
        }
        [HttpGet]
        public ActionResult CreateFYA_INT02()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYA_INT02(FYA_INT02ModelReq Modal)
        {
            // Blocks on the task until every service header is loaded, then selects one by name.
            IEnumerable<ServiceHeader> headers = commonService.GetServiceHeaders().Result;
            // This looks up the header for "For Your Action" by exact name. If the service list
            // has no such entry, serviceHeader is null and the initialiser below throws on its
            // first member access.
            ServiceHeader serviceHeader = headers.FirstOrDefault(x => x.ServiceName == "For Your Action");
            // Template link, subscription link and subject come from the chosen header, while the
            // creator and both profile fields are fixed strings repeated in each create action.
            var request = new ServiceRequestHeader
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = serviceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = serviceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = serviceHeader.ServiceName
            };

            // Blocks until the request call returns; the rest of the method reads only its RecId,
            // and an empty or null RecId skips the parameter loop.
            var reqResponse = commonService.Servicereqs(request).Result;
            bool Created;
            if (!string.IsNullOrEmpty(reqResponse.RecId))
            {
                // Reflection runs over the declared FYA_INT02 type, not the posted instance, so
                // that class fixes the candidate fields. A public property is sent only when its
                // name equals some ModelParameter in the header's ServiceParameters. For example,
                // with properties A, B and C and mappings for A and C only, two parameter calls
                // are made, each named by the IvantiParameter of its mapping.
                PropertyInfo[] properties = typeof(FYA_INT02).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    // ParentLink_RecID ties each parameter to the request just created.
                    var parameter = new ServiceRequesParamstHeader
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = reqResponse.RecId,
                        ParentLink = "",
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        // When two mappings share a ModelParameter, only the first one's
                        // IvantiParameter is used, and each property still yields a single call.
                        parameter.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // GetValObjDy gives "" for a null property value, so an empty field is sent
                        // as an empty parameter.
                        parameter.ParameterValue = Modal.FYA_INT02.GetValObjDy(p.Name).ToString();
                        // Waiting on each call before moving on means the parameters are posted
                        // one at a time.
                        commonService.ServiceReqsParams(parameter).Wait();
                    }
                }
            }
            // Created is set from RecId alone, and the parameter calls above do not change it.
            Created = !string.IsNullOrEmpty(reqResponse.RecId);

            if (Created)
            {
                // The success message formats SaveSuccessMsg with the FYA_INT02 text; the else
                // branch returns the Failed code with the SaveFailed and TryAgainMsg texts.
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Add).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYA_INT02"))));
            }
            else
            {
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Failed).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        #endregion

        #region "FYA_INT03"
        [HttpGet]
        public ActionResult FYA_INT03Dashboard()
        {
            return View();
        }
        public ActionResult FYA_INT03Index()
        {
            // Same seeding as the other Index actions: an empty FYA_INT03Header, page 1, 20 rows.
            FYA_INT03SearchModel searchModel = new FYA_INT03SearchModel();
            searchModel.FYA_INT03 = new FYA_INT03Header();
            searchModel.PageSize = 20;
            searchModel.PageIndex = 1;
            return PartialView(searchModel);
        }
        public ActionResult FYA_INT03ReqIndex(FYA_INT03SearchModel Modal)
        {
            if (Modal.FYA_INT03 == null) Modal.FYA_INT03 = new FYA_INT03Header();
            // This list returns the page of "For Your Action" requests that Modal asks for.
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYA_INT03, "For Your Action");
            return PartialView(serv);
        }
        public ActionResult PrintFYA_INT03ReqIndex(FYA_INT03SearchModel Modal)
        {
            // Makes the same GetServiceReq call as FYA_INT03ReqIndex with the same Modal.
            if (Modal.FYA_INT03 == null) Modal.FYA_INT03 = new FYA_INT03Header();
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYA_INT03, "For Your Action");
            return PartialView(serv);
        }
        [HttpGet]
        public ActionResult CreateFYA_INT03()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYA_INT03(FYA_INT03ModelReq Modal)
        {
            // Same flow as CreateFYA_INT02: an exact-name header lookup, request creation, then
            // one parameter for each mapped FYA_INT03 property; with no matching header,
            // serviceHeader is null and the initialiser below throws.
            IEnumerable<ServiceHeader> headers = commonService.GetServiceHeaders().Result;
            ServiceHeader serviceHeader = headers.FirstOrDefault(x => x.ServiceName == "For Your Action");
            var request = new ServiceRequestHeader
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = serviceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = serviceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = serviceHeader.ServiceName
            };

            var reqResponse = commonService.Servicereqs(request).Result;
            bool Created;
            if (!string.IsNullOrEmpty(reqResponse.RecId))
            {
                // The candidate fields come from the declared FYA_INT03 type, and only properties
                // with a matching ModelParameter are posted, one at a time.
                PropertyInfo[] properties = typeof(FYA_INT03).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    var parameter = new ServiceRequesParamstHeader
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = reqResponse.RecId,
                        ParentLink = "",
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        parameter.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // GetValObjDy gives "" for a null property value, so an empty field is sent
                        // as an empty parameter.
                        parameter.ParameterValue = Modal.FYA_INT03.GetValObjDy(p.Name).ToString();
                        commonService.ServiceReqsParams(parameter).Wait();
                    }
                }
            }
            // Success depends only on a non-empty RecId, not on the parameter calls.
            Created = !string.IsNullOrEmpty(reqResponse.RecId);

            if (Created)
            {
                // FYA_INT03 is the text that fills the SaveSuccessMsg placeholder.
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Add).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYA_INT03"))));
            }
            else
            {
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Failed).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        #endregion

        #region "FYA_INT04"
        [HttpGet]
        public ActionResult FYA_INT04Dashboard()
        {
            return View();
        }
        public ActionResult FYA_INT04Index()
        {
            // Same seeding as the other Index actions: an empty FYA_INT04Header, page 1, 20 rows.
            FYA_INT04SearchModel searchModel = new FYA_INT04SearchModel();
            searchModel.FYA_INT04 = new FYA_INT04Header();
            searchModel.PageSize = 20;
            searchModel.PageIndex = 1;
            return PartialView(searchModel);
        }
        public ActionResult FYA_INT04ReqIndex(FYA_INT04SearchModel Modal)
        {
            if (Modal.FYA_INT04 == null) Modal.FYA_INT04 = new FYA_INT04Header();
            // This list returns the page of "For Your Action" requests that Modal asks for.
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYA_INT04, "For Your Action");
            return PartialView(serv);
        }
        public ActionResult PrintFYA_INT04ReqIndex(FYA_INT04SearchModel Modal)
        {
            if (Modal.FYA_INT04 == null) Modal.FYA_INT04 = new FYA_INT04Header();
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYA_INT04, "For Your Action");
            return PartialView(serv);
        }
        [HttpGet]
        public ActionResult CreateFYA_INT04()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYA_INT04(FYA_INT04ModelReq Modal)
        {
            // Same flow as CreateFYA_INT02, with FYA_INT04 types; the header lookup by exact name
            // yields null when no such service exists, and the initialiser below then throws.
            IEnumerable<ServiceHeader> headers = commonService.GetServiceHeaders().Result;
            ServiceHeader serviceHeader = headers.FirstOrDefault(x => x.ServiceName == "For Your Action");
            var request = new ServiceRequestHeader
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = serviceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = serviceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = serviceHeader.ServiceName
            };

            var reqResponse = commonService.Servicereqs(request).Result;
            bool Created;
            if (!string.IsNullOrEmpty(reqResponse.RecId))
            {
                // Only public properties of the declared FYA_INT04 type whose names appear as a
                // ModelParameter are sent, each under its mapped IvantiParameter name.
                PropertyInfo[] properties = typeof(FYA_INT04).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    var parameter = new ServiceRequesParamstHeader
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = reqResponse.RecId,
                        ParentLink = "",
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        parameter.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // GetValObjDy gives "" for a null property value, so an empty field is sent
                        // as an empty parameter.
                        parameter.ParameterValue = Modal.FYA_INT04.GetValObjDy(p.Name).ToString();
                        commonService.ServiceReqsParams(parameter).Wait();
                    }
                }
            }
            // As in the other create actions, RecId alone decides the response.
            Created = !string.IsNullOrEmpty(reqResponse.RecId);

            if (Created)
            {
                // FYA_INT04 is the text that fills the SaveSuccessMsg placeholder.
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Add).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYA_INT04"))));
            }
            else
            {
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Failed).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        #endregion

    }
}
