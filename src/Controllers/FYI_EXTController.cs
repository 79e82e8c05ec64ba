/*
 * Serves the FYI_EXT01 and FYI_EXT02 action sets for "For Your Information" service requests, in
 * the same shape as FYA_INTController: dashboard, a search form seeded at page 1 of 20 rows, list
 * and print partials through IvantiFnc.GetServiceReq, and a create POST answered with a JSON
 * KeyValuePair. EXT01 creates its request through IvantiFnc and then attaches the posted file.
 * EXT02 builds the request through commonService and posts one parameter per mapped FYI_EXT02
 * property.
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
    public class FYI_EXTController : BaseController
    {
        private IFYI_EXTService _fYI_EXTService = new FYI_EXTService();
        /// <summary>
        /// Only the CreateFYI_EXT02 action uses this, for the header lookup, request creation and
        /// parameter posting.
        /// </summary>
        private ICommonService commonService = new CommonService();
        #region "FYI_EXT01"
        [HttpGet]
        public ActionResult FYI_EXT01Dashboard()
        {
            return View();
        }
        public ActionResult FYI_EXT01Index()
        {
            // Seeds the form with an empty FYI_EXT01Header and paging at page 1 and 20 rows, the
            // same search model type that the ReqIndex actions take.
            FYI_EXT01SearchModel searchModel = new FYI_EXT01SearchModel();
            searchModel.FYI_EXT01 = new FYI_EXT01Header();
            searchModel.PageSize = 20;
            searchModel.PageIndex = 1;
            return PartialView(searchModel);
        }
        public ActionResult FYI_EXT01ReqIndex(FYI_EXT01SearchModel Modal)
        {
            if (Modal.FYI_EXT01 == null) Modal.FYI_EXT01 = new FYI_EXT01Header();
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYI_EXT01, "For Your Information");
            return PartialView(serv);
        }
        public ActionResult PrintFYI_EXT01ReqIndex(FYI_EXT01SearchModel Modal)
        {
            if (Modal.FYI_EXT01 == null) Modal.FYI_EXT01 = new FYI_EXT01Header();
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYI_EXT01, "For Your Information");
            return PartialView(serv);
        }
        [HttpGet]
        public ActionResult CreateFYI_EXT01()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYI_EXT01(FYI_EXT01ModelReq Modal)
        {
            // The recId returned for the "For Your Information" request is passed to
            // AttachServicerReq as returned, together with the posted FileID.
            var recId = IvantiFnc.CreateServicerReq("For Your Information", Modal.FYI_EXT01);
            var attached = IvantiFnc.AttachServicerReq(recId, Modal.FileID);
            // Only the attach result picks the response: the Add code with the save-success texts,
            // or the Failed code with SaveFailed and TryAgainMsg.
            if (attached)
            {
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Add).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYI_EXT01"))));
            }
            else
            {
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Failed).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        [HttpGet]
        public ActionResult DetailsFYI_EXT01(string ID)
        {
            // A null or empty ID throws before GetDetailsService is called.
            if (string.IsNullOrEmpty(ID))
                throw new ArgumentNullException("ID is Required ");
            var item = IvantiFnc.GetDetailsService(ID);
            return PartialView(item);
        }
        #endregion

        #region "FYI_EXT02"
        [HttpGet]
        public ActionResult FYI_EXT02Dashboard()
        {
            return View();
        }
        public ActionResult FYI_EXT02Index()
        {
            // Same seeding as FYI_EXT01Index: an empty FYI_EXT02Header, page 1, 20 rows.
            FYI_EXT02SearchModel searchModel = new FYI_EXT02SearchModel();
            searchModel.FYI_EXT02 = new FYI_EXT02Header();
            searchModel.PageSize = 20;
            searchModel.PageIndex = 1;
            return PartialView(searchModel);
        }
        public ActionResult FYI_EXT02ReqIndex(FYI_EXT02SearchModel Modal)
        {
            if (Modal.FYI_EXT02 == null) Modal.FYI_EXT02 = new FYI_EXT02Header();
            // As in EXT01, this list returns the page of "For Your Information" requests that
            // Modal asks for.
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYI_EXT02, "For Your Information");
            return PartialView(serv);
        }
        public ActionResult PrintFYI_EXT02ReqIndex(FYI_EXT02SearchModel Modal)
        {
            if (Modal.FYI_EXT02 == null) Modal.FYI_EXT02 = new FYI_EXT02Header();
            ServiceReqModel serv = IvantiFnc.GetServiceReq(Modal, Modal.FYI_EXT02, "For Your Information");
            return PartialView(serv);
        }
        [HttpGet]
        public ActionResult CreateFYI_EXT02()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYI_EXT02(FYI_EXT02ModelReq Modal)
        {
            IEnumerable<ServiceHeader> headers = commonService.GetServiceHeaders().Result;
            // This uses an exact-name lookup. If no "For Your Information" service exists,
            // serviceHeader is null and the next statement throws.
            ServiceHeader serviceHeader = headers.FirstOrDefault(x => x.ServiceName == "For Your Information");
            // Links and subject come from the chosen header; the creator and profile fields are
            // the same fixed strings used in the FYA_INT create actions.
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

            // Blocks until the request call returns; only a non-empty RecId leads on to the
            // parameter loop.
            var reqResponse = commonService.Servicereqs(request).Result;
            bool Created;
            if (!string.IsNullOrEmpty(reqResponse.RecId))
            {
                // Reflection runs over the declared FYI_EXT02 type, and a property is posted only
                // when its name matches a ModelParameter. If two mappings share that
                // ModelParameter, the first one's IvantiParameter is used.
                PropertyInfo[] properties = typeof(FYI_EXT02).GetProperties();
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
                        // A mapped property posted as null is sent as "".
                        parameter.ParameterValue = Modal.FYI_EXT02.GetValObjDy(p.Name).ToString();
                        // Each parameter call is awaited in turn, so the calls go out one at a
                        // time and all are tied to the new RecId.
                        commonService.ServiceReqsParams(parameter).Wait();
                    }
                }
            }
            // Created depends on RecId alone, so the result of the parameter calls never changes
            // the response.
            Created = !string.IsNullOrEmpty(reqResponse.RecId);

            if (Created)
            {
                // The FYI_EXT02 text fills the SaveSuccessMsg placeholder; the else branch returns
                // the Failed code.
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Add).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYI_EXT02"))));
            }
            else
            {
                return Json(new KeyValuePair<string, bool, string, string>(((int)AjaxOperationType.Failed).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        #endregion

    }
}
