using ZaltaNia.Models;
using ZaltaNia.Enums;
using ZaltaNia.HttpHandlerResult;
using Ivanti.BusinessEntites;
using Ivanti.Services;
using System;
using System.Web;
using System.Web.Mvc;
using Ivanti.Service.BusinessEntites;
using GSFunction;
using System.Net.Http;

namespace ZaltaNia.Controllers
{
    /// <summary>
    /// RFI_EXT Controller.
    /// </summary>
    public class RFI_EXTController : BaseController
    {
        /// <summary>
        /// The RFI_EXT service.
        /// </summary>
        private IRFI_EXTService _rFI_EXTService = new RFI_EXTService();
        #region RFI_EXT01

        /// <summary>
        /// Dashboard of the RFI_EXT01.
        /// </summary>
        /// <returns>Parameter.</returns>
        [HttpGet]
        public ActionResult RFI_EXT01Dashboard()
        {
            // This renders the RFI_EXT01 dashboard shell. Its list is loaded through the Index and
            // ReqIndex partials.
            return View();
        }

        /// <summary>
        /// Index the RFI_EXT01.
        /// </summary>
        /// <returns>Parameter.</returns>
        public ActionResult RFI_EXT01Index()
        {
            // The first page of 20 rows is the initial state that the search form posts back to
            // RFI_EXT01ReqIndex.
            var Model = new RFI_EXT01SearchModel
            {
                RFI_EXT01 = new RFI_EXT01Header(),
                PageSize = 20,
                PageIndex = 1
            };
            // A partial view is returned so that it can be embedded in the dashboard.
            return PartialView(Model);
        }

        /// <summary>
        /// ReqIndex of the RFI_EXT01.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult RFI_EXT01ReqIndex(RFI_EXT01SearchModel Modal)
        {
            // The binder leaves the header null when no filter fields are sent. An empty header is
            // substituted so the search call always gets a filter object.
            if (Modal.RFI_EXT01 == null)
            {
                Modal.RFI_EXT01 = new RFI_EXT01Header();
            }
            // The "Request for Information" text has to match exactly the type used in the create
            // actions below. Otherwise new requests do not appear in this list.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.RFI_EXT01, "Request for Information");
            // This is the page of rows selected by Modal's paging and header values.
            return PartialView(searched_list);
        }

        /// <summary>
        /// Print the RFI_EXT01.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult PrintRFI_EXT01ReqIndex(RFI_EXT01SearchModel Modal)
        {
            // This uses the same guard as RFI_EXT01ReqIndex, so the printout uses the same filter
            // as the on-screen list.
            if (Modal.RFI_EXT01 == null)
            {
                Modal.RFI_EXT01 = new RFI_EXT01Header();
            }
            // The print query is identical to the list query, so the printed page matches the
            // displayed one.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.RFI_EXT01, "Request for Information");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Create the RFI_EXT01.
        /// </summary>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult CreateRFI_EXT01()
        {
            // This renders the empty RFI_EXT01 creation form.
            return View();
        }

        /// <summary>
        /// Create the RFI_EXT01.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRFI_EXT01(RFI_EXT01ModelReq Modal)
        {
            // The request is created under the same type text that the RFI list actions search
            // for. No attachment step follows.
            var recId = IvantiFnc.CreateServicerReq("Request for Information", Modal.RFI_EXT01);
            // The response below tells whether a RecId came back.
            var created = !string.IsNullOrEmpty(recId);
            if (created)
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Success).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveSuccess"), Message: String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RFI_EXT01"))));
            else
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Error).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveFailed"), Message: EA.GetMessage("TryAgainMsg")));
        }

        /// <summary>
        /// Details the RFI_EXT01.
        /// </summary>
        /// <param name="ID">ID parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult DetailsRFI_EXT01(string ID)
        {
            // A null or empty ID is rejected here before the service lookup.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }
            // The details come from GetDetailsService, which is the same lookup MNTR03 uses.
            var Model = IvantiFnc.GetDetailsService(ID);
            return PartialView(Model);
        }

        #endregion RFI_EXT01

        #region RFI_EXT02

        /// <summary>
        /// Dashboard of the RFI_EXT02.
        /// </summary>
        /// <returns>Parameter.</returns>
        [HttpGet]
        public ActionResult RFI_EXT02Dashboard()
        {
            // This renders the RFI_EXT02 dashboard shell.
            return View();
        }

        /// <summary>
        /// Index the RFI_EXT02.
        /// </summary>
        /// <returns>Parameter.</returns>
        public ActionResult RFI_EXT02Index()
        {
            // The first page of 20 rows is the default search state for RFI_EXT02.
            var Model = new RFI_EXT02SearchModel
            {
                RFI_EXT02 = new RFI_EXT02Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Model);
        }

        /// <summary>
        /// ReqIndex of the RFI_EXT02.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult RFI_EXT02ReqIndex(RFI_EXT02SearchModel Modal)
        {
            // The header is defaulted to match the other modules; the query below pages by Modal.
            if (Modal.RFI_EXT02 == null)
            {
                Modal.RFI_EXT02 = new RFI_EXT02Header();
            }
            // This query is filtered by the service-type text and paged by Modal.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.RFI_EXT02, "Request for Information");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Print the RFI_EXT02.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult PrintRFI_EXT02ReqIndex(RFI_EXT02SearchModel Modal)
        {
            if (Modal.RFI_EXT02 == null)
            {
                Modal.RFI_EXT02 = new RFI_EXT02Header();
            }
            // This is the same query as RFI_EXT02ReqIndex, so the printout matches the list.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.RFI_EXT02, "Request for Information");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Create the RFI_EXT02.
        /// </summary>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult CreateRFI_EXT02()
        {
            // This renders the empty RFI_EXT02 creation form.
            return View();
        }

        /// <summary>
        /// Create the RFI_EXT02.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRFI_EXT02(RFI_EXT02ModelReq Modal)
        {
            // All five RFI modules create requests under the same type text, so they share one
            // pool of requests.
            var recId = IvantiFnc.CreateServicerReq("Request for Information", Modal.RFI_EXT02);
            // The response below tells whether a RecId came back.
            var created = !string.IsNullOrEmpty(recId);
            if (created)
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Success).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveSuccess"), Message: String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RFI_EXT02"))));
            else
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Error).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveFailed"), Message: EA.GetMessage("TryAgainMsg")));
        }

        #endregion RFI_EXT02

        #region RFI_EXT03

        /// <summary>
        /// Dashboard of the RFI_EXT03.
        /// </summary>
        /// <returns>Parameter.</returns>
        [HttpGet]
        public ActionResult RFI_EXT03Dashboard()
        {
            // This renders the RFI_EXT03 dashboard shell.
            return View();
        }

        /// <summary>
        /// Index the RFI_EXT03.
        /// </summary>
        /// <returns>Parameter.</returns>
        public ActionResult RFI_EXT03Index()
        {
            // The first page of 20 rows is the default search state for RFI_EXT03.
            var Model = new RFI_EXT03SearchModel
            {
                RFI_EXT03 = new RFI_EXT03Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Model);
        }

        /// <summary>
        /// ReqIndex of the RFI_EXT03.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult RFI_EXT03ReqIndex(RFI_EXT03SearchModel Modal)
        {
            // The empty header keeps the model in its usual shape.
            if (Modal.RFI_EXT03 == null)
            {
                Modal.RFI_EXT03 = new RFI_EXT03Header();
            }
            // This lists the "Request for Information" requests, the same set that RFI_EXT02, 04
            // and 05 page through.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.RFI_EXT03, "Request for Information");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Print the RFI_EXT03.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult PrintRFI_EXT03ReqIndex(RFI_EXT03SearchModel Modal)
        {
            if (Modal.RFI_EXT03 == null)
            {
                Modal.RFI_EXT03 = new RFI_EXT03Header();
            }
            // The print view uses the same query as the list.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.RFI_EXT03, "Request for Information");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Create the RFI_EXT03.
        /// </summary>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult CreateRFI_EXT03()
        {
            // This renders the empty RFI_EXT03 creation form.
            return View();
        }

        /// <summary>
        /// Create the RFI_EXT03.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRFI_EXT03(RFI_EXT03ModelReq Modal)
        {
            // The request is created under the shared RFI type text, without attachments.
            var recId = IvantiFnc.CreateServicerReq("Request for Information", Modal.RFI_EXT03);
            // The response below tells whether a RecId came back.
            var created = !string.IsNullOrEmpty(recId);
            if (created)
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Success).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveSuccess"), Message: String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RFI_EXT03"))));
            else
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Error).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveFailed"), Message: EA.GetMessage("TryAgainMsg")));
        }

        #endregion RFI_EXT03

        #region RFI_EXT04

        /// <summary>
        /// Dashboard of the RFI_EXT04.
        /// </summary>
        /// <returns>Parameter.</returns>
        [HttpGet]
        public ActionResult RFI_EXT04Dashboard()
        {
            // This renders the RFI_EXT04 dashboard shell.
            return View();
        }

        /// <summary>
        /// Index the RFI_EXT04.
        /// </summary>
        /// <returns>Parameter.</returns>
        public ActionResult RFI_EXT04Index()
        {
            // The first page of 20 rows is the default search state for RFI_EXT04.
            var Model = new RFI_EXT04SearchModel
            {
                RFI_EXT04 = new RFI_EXT04Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Model);
        }

        /// <summary>
        /// ReqIndex of the RFI_EXT04.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult RFI_EXT04ReqIndex(RFI_EXT04SearchModel Modal)
        {
            // The header is defaulted before the query below uses Modal.
            if (Modal.RFI_EXT04 == null)
            {
                Modal.RFI_EXT04 = new RFI_EXT04Header();
            }
            // This query takes the type text and the paging values that are posted.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.RFI_EXT04, "Request for Information");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Print the RFI_EXT04.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult PrintRFI_EXT04ReqIndex(RFI_EXT04SearchModel Modal)
        {
            if (Modal.RFI_EXT04 == null)
            {
                Modal.RFI_EXT04 = new RFI_EXT04Header();
            }
            // This is the same query as the list, so the printout matches it.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.RFI_EXT04, "Request for Information");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Create the RFI_EXT04.
        /// </summary>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult CreateRFI_EXT04()
        {
            // This renders the empty RFI_EXT04 creation form.
            return View();
        }

        /// <summary>
        /// Create the RFI_EXT04.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRFI_EXT04(RFI_EXT04ModelReq Modal)
        {
            // The request is created under the shared RFI type text, without attachments.
            var recId = IvantiFnc.CreateServicerReq("Request for Information", Modal.RFI_EXT04);
            // The response below tells whether a RecId came back.
            var created = !string.IsNullOrEmpty(recId);
            if (created)
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Success).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveSuccess"), Message: String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RFI_EXT04"))));
            else
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Error).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveFailed"), Message: EA.GetMessage("TryAgainMsg")));
        }

        #endregion RFI_EXT04

        #region RFI_EXT05

        /// <summary>
        /// Dashboard of the RFI_EXT05.
        /// </summary>
        /// <returns>Parameter.</returns>
        [HttpGet]
        public ActionResult RFI_EXT05Dashboard()
        {
            // This renders the RFI_EXT05 dashboard shell.
            return View();
        }

        /// <summary>
        /// Index the RFI_EXT05.
        /// </summary>
        /// <returns>Parameter.</returns>
        public ActionResult RFI_EXT05Index()
        {
            // The first page of 20 rows is the default search state for RFI_EXT05.
            var Model = new RFI_EXT05SearchModel
            {
                RFI_EXT05 = new RFI_EXT05Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Model);
        }

        /// <summary>
        /// ReqIndex of the RFI_EXT05.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult RFI_EXT05ReqIndex(RFI_EXT05SearchModel Modal)
        {
            // The header is defaulted to keep the model in its usual shape.
            if (Modal.RFI_EXT05 == null)
            {
                Modal.RFI_EXT05 = new RFI_EXT05Header();
            }
            // The same query is used in RFI_EXT02 through RFI_EXT05, so these lists all page
            // through the same rows.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.RFI_EXT05, "Request for Information");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Print the RFI_EXT05.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult PrintRFI_EXT05ReqIndex(RFI_EXT05SearchModel Modal)
        {
            if (Modal.RFI_EXT05 == null)
            {
                Modal.RFI_EXT05 = new RFI_EXT05Header();
            }
            // Print and list share this query, so their output is identical.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.RFI_EXT05, "Request for Information");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Create the RFI_EXT05.
        /// </summary>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult CreateRFI_EXT05()
        {
            // This renders the empty RFI_EXT05 creation form.
            return View();
        }

        /// <summary>
        /// Create the RFI_EXT05.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRFI_EXT05(RFI_EXT05ModelReq Modal)
        {
            // The request is created under the shared RFI type text, without attachments.
            var recId = IvantiFnc.CreateServicerReq("Request for Information", Modal.RFI_EXT05);
            // The response below tells whether a RecId came back.
            var created = !string.IsNullOrEmpty(recId);
            if (created)
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Success).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveSuccess"), Message: String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RFI_EXT05"))));
            else
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Error).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveFailed"), Message: EA.GetMessage("TryAgainMsg")));
        }

        #endregion RFI_EXT05
    }
}
