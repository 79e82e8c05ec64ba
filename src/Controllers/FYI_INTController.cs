/*
 * Serves two parallel sets of MVC pages for the "For Your Information" service request: a
 * dashboard, a search page, filtered request lists (also a print version), a create form and a
 * details view. Both create actions take a posted form model and answer with a JSON object whose
 * Error field is "1" on success and "2" on failure. FYI_INT01 hands creation, attachment and
 * lookup to IvantiFnc helpers. FYI_INT02 does the same work inline through commonService: it
 * fetches the service header, creates the request, and then writes one parameter per mapped model
 * property. The request record must therefore exist before any parameter is sent.
 */
using GSFunction;
using Ivanti.BusinessEntites;
using Ivanti.Service;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using Newtonsoft.Json;
using ZaltaNia.Helper;
using ZaltaNia.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;


namespace ZaltaNia.Controllers
{
    public class FYI_INTController : BaseController
    {
        #region FYI_INT01

        [HttpGet]
        public ActionResult FYI_INT01Dashboard()
        {
            return View();
        }

        public ActionResult FYI_INT01Index()
        {

            // The starting search state is page 1 with 20 rows and an empty header, so the partial
            // view opens with a blank filter form.
            FYI_INT01SearchModel Modal = new FYI_INT01SearchModel()
            {
                FYI_INT01 = new FYI_INT01Header(),
                PageSize = 20,
                PageIndex = 1,
            };

            return PartialView(Modal);
        }

        public ActionResult FYI_INT01ReqIndex(FYI_INT01SearchModel Modal)
        {
            // A posted search with no filter fields binds a null header. Replacing it with an
            // empty one means GetServiceReq always receives a header object.
            if (Modal.FYI_INT01 == null)
            {
                Modal.FYI_INT01 = new FYI_INT01Header();
            }
            ServiceReqModel viewModel = IvantiFnc.GetServiceReq(Modal, Modal.FYI_INT01, "For Your Information");
            return PartialView(viewModel);
        }

        /// <summary>
        /// Runs the same query as FYI_INT01ReqIndex. Only the rendered partial differs, because the
        /// view is resolved by this action's name.
        /// </summary>
        public ActionResult PrintFYI_INT01ReqIndex(FYI_INT01SearchModel Modal)
        {
            if (Modal.FYI_INT01 == null)
            {
                Modal.FYI_INT01 = new FYI_INT01Header();
            }
            ServiceReqModel viewModel = IvantiFnc.GetServiceReq(Modal, Modal.FYI_INT01, "For Your Information");
            return PartialView(viewModel);
        }



        [HttpGet]
        public ActionResult CreateFYI_INT01()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYI_INT01(FYI_INT01ModelReq Modal)
        {
            // The RecId returned for the new request is what AttachServicerReq links the uploaded
            // file to. IsSaved reflects only the attach result.
            string RecId = IvantiFnc.CreateServicerReq("For Your Information", Modal.FYI_INT01);
            bool IsSaved = IvantiFnc.AttachServicerReq(RecId, Modal.FileID);
            if (IsSaved)
            {
                // Error "1" marks success. Because stats is true in both branches, only Error
                // tells the two outcomes apart.
                var ResponseMsg = new
                {
                    Error = "1",
                    stats=true,
                    STitle = EA.GetMessage("SaveSuccess"),
                    Msg = String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYI_INT01"))
                };
                // AllowGet is what lets Json serialize this object when the request is a GET. This
                // action itself accepts only POST.
                return Json(ResponseMsg, JsonRequestBehavior.AllowGet);
            }
            else
            {
                var ResponseMsg = new
                {
                    Error = "2",
                    stats = true,
                    STitle = EA.GetMessage("SaveFailed"),
                    Msg = EA.GetMessage("TryAgainMsg")
                };
                return Json(ResponseMsg, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpGet]
        public ActionResult DetailsFYI_INT01(string ID)
        {
            // Null and empty IDs are both rejected before any backend call is made.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }
            ServiceModel viewModel = IvantiFnc.GetDetailsService(ID);
            return PartialView(viewModel);
        }

        #endregion


        #region FYI_INT02

        [HttpGet]
        public ActionResult FYI_INT02Dashboard()
        {
            return View();
        }

        public ActionResult FYI_INT02Index()
        {
            FYI_INT02SearchModel Modal = new FYI_INT02SearchModel()
            {
                FYI_INT02 = new FYI_INT02Header(),
                PageSize = 20,
                PageIndex = 1,
            };

            return PartialView(Modal);
        }

        public ActionResult FYI_INT02ReqIndex(FYI_INT02SearchModel Modal)
        {
            if (Modal.FYI_INT02 == null)
            {
                Modal.FYI_INT02 = new FYI_INT02Header();
            }
            ServiceReqModel viewModel = IvantiFnc.GetServiceReq(Modal, Modal.FYI_INT02, "For Your Information");
            return PartialView(viewModel);
        }

        public ActionResult PrintFYI_INT02ReqIndex(FYI_INT02SearchModel Modal)
        {
            if (Modal.FYI_INT02 == null)
            {
                Modal.FYI_INT02 = new FYI_INT02Header();
            }
            ServiceReqModel viewModel = IvantiFnc.GetServiceReq(Modal, Modal.FYI_INT02, "For Your Information");
            return PartialView(viewModel);
        }



        [HttpGet]
        public ActionResult CreateFYI_INT02()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYI_INT02(FYI_INT02ModelReq Modal)
        {

            // Loads every service header and picks the one named "For Your Information". Its
            // template link, subscription link and parameter map drive the rest of this method.
            IEnumerable<ServiceHeader> ServicesHeader = commonService.GetServiceHeaders().Result;
            ServiceHeader ServiceHeader = ServicesHeader.Where(x => x.ServiceName == "For Your Information").FirstOrDefault();
            ServiceRequestHeader request = new ServiceRequestHeader();
            // Every request gets the same fixed creator, category labels and employee profile
            // record. The profile link and the profile RecID carry the same value.
            request.CreatedBy = "HEATAdmin";
            request.SvcReqTmplLink_Category = "ServiceReqTemplate";
            request.SvcReqTmplLink = ServiceHeader.SvcReqTmplLink;
            request.SvcReqSubscLink_Category = "ServiceReqSubscription";
            request.SvcReqSubscLink = ServiceHeader.SvcReqSubscLink;
            request.ProfileLink_Category = "Employee";
            request.ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD";
            request.ProfileLink = "94295B08873245CC8D81C52008C690BD";
            request.Subject = ServiceHeader.ServiceName;
            // An empty RecId in the response counts as failure: parameter writing is skipped and
            // the error JSON is returned.
            ServiceResponse ServiceResponse = commonService.Servicereqs(request).Result;

            if (!string.IsNullOrEmpty(ServiceResponse.RecId))
            {
                // Uses reflection over FYI_INT02's properties. A property is sent only if its name
                // matches a ModelParameter in the header's map, and it is sent under that entry's
                // IvantiParameter name. Unmapped properties are skipped. For example, a map entry
                // ModelParameter "Note" to IvantiParameter "N" turns a property Note with value
                // "Hi" into a parameter N = "Hi".
                PropertyInfo[] pInfo = typeof(FYI_INT02).GetProperties();
                foreach (PropertyInfo p in pInfo)
                {
                    ServiceRequesParamstHeader parameter = new ServiceRequesParamstHeader();
                    parameter.ParentLink_Category = "ServiceReq";
                    // Each parameter is tied to the new request through its RecId, while
                    // ParentLink itself stays empty.
                    parameter.ParentLink_RecID = ServiceResponse.RecId;
                    parameter.ParentLink = "";
                    if (ServiceHeader.ServiceParameters.Any(x => (x.ModelParameter == p.Name)))
                    {
                        parameter.ParameterName = ServiceHeader.ServiceParameters.Where(x => (x.ModelParameter == p.Name)).FirstOrDefault().IvantiParameter;
                        parameter.ParameterValue = EA.GetValObjDy(Modal.FYI_INT02, p.Name).ToString();
                        // Parameters are written one at a time, and each write finishes before the
                        // next property is examined.
                        commonService.ServiceReqsParams(parameter).Wait();
                    }

                };
            }
            // Success is judged only by whether the request was created; the outcome of the
            // parameter writes does not affect it.
            bool IsSaved = !string.IsNullOrEmpty(ServiceResponse.RecId);
            if (IsSaved)
            {
                var ResponseMsg = new
                {
                    Error = "1",
                    stats = true,
                    STitle = EA.GetMessage("SaveSuccess"),
                    Msg = String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYI_INT02"))
                };
                return Json(ResponseMsg, JsonRequestBehavior.AllowGet);
            }
            else
            {
                var ResponseMsg = new
                {
                    Error = "2",
                    stats = true,
                    STitle = EA.GetMessage("SaveFailed"),
                    Msg = EA.GetMessage("TryAgainMsg")
                };
                return Json(ResponseMsg, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpGet]
        public ActionResult DetailsFYI_INT02(string ID)
        {
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }

            // Looks the request up by its record ID. When the response is non-null, the first
            // entry becomes the view model, and that model is null if the value list is empty.
            ServiceReqResponse ServiceReqResponse = commonService.GetServicereqsByRecId(ID).Result;
            if (ServiceReqResponse != null)
            {
                return PartialView(ServiceReqResponse.value.FirstOrDefault());
            }
            else
            {
                throw new ArgumentNullException("No Data Related to ID = " + ID);
            }
        }

        #endregion



        private IFYI_INTService _fYI_INTService = new FYI_INTService();
        /// <summary>
        /// Backend client used by the FYI_INT02 actions for headers, request creation, parameters
        /// and lookup.
        /// </summary>
        private readonly ICommonService commonService = new CommonService();

    }
}
