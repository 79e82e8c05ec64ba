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
    /// MNTR Controller.
    /// </summary>
    public class MNTRController : BaseController
    {
        /// <summary>
        /// The MNTR service.
        /// </summary>
        private IMNTRService _mNTRService = new MNTRService();
        #region MNTR01

        /// <summary>
        /// Dashboard of the MNTR01.
        /// </summary>
        /// <returns>Parameter.</returns>
        [HttpGet]
        public ActionResult MNTR01Dashboard()
        {
            // This only renders the dashboard shell. The lists are loaded separately through the
            // Index and ReqIndex actions.
            return View();
        }

        /// <summary>
        /// Index the MNTR01.
        /// </summary>
        /// <returns>Parameter.</returns>
        public ActionResult MNTR01Index()
        {
            // The first page of 20 rows is the initial search state that the view posts back to
            // ReqIndex.
            var Model = new MNTR01SearchModel
            {
                MNTR01 = new MNTR01Header(),
                PageSize = 20,
                PageIndex = 1
            };
            // A partial view is returned, so the caller embeds it in the dashboard page.
            return PartialView(Model);
        }

        /// <summary>
        /// ReqIndex of the MNTR01.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult MNTR01ReqIndex(MNTR01SearchModel Modal)
        {
            // The binder leaves MNTR01 null when no header fields are posted. An empty header is
            // filled in so that GetServiceReq always receives a non-null filter.
            if (Modal.MNTR01 == null)
            {
                Modal.MNTR01 = new MNTR01Header();
            }
            // The service-type text, including its double space, has to match the text used when
            // these requests are created. A change to either copy separates listing from creation.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.MNTR01, "Monitor Remediation of  Top Vulnerabilities");
            // The list already holds only the page selected by the paging values in Modal.
            return PartialView(searched_list);
        }

        /// <summary>
        /// Print the MNTR01.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult PrintMNTR01ReqIndex(MNTR01SearchModel Modal)
        {
            // This performs the same null-header guard as MNTR01ReqIndex, so printing and listing
            // use the same filter.
            if (Modal.MNTR01 == null)
            {
                Modal.MNTR01 = new MNTR01Header();
            }
            // Printing runs the same query as the list, so the printed rows match what the user is
            // viewing.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.MNTR01, "Monitor Remediation of  Top Vulnerabilities");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Create the MNTR01.
        /// </summary>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult CreateMNTR01()
        {
            // This renders the empty creation form.
            return View();
        }

        /// <summary>
        /// Create the MNTR01.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateMNTR01(MNTR01ModelReq Modal)
        {
            // The value returned for the new request is the key that the attachment step below
            // links files to, so this call has to run first.
            var recId = IvantiFnc.CreateServicerReq("Monitor Remediation of  Top Vulnerabilities", Modal.MNTR01);

            // Success is decided by the attachment step alone. The response depends on whether the
            // files in Modal.FileID were linked to the request created above.
            var attached = IvantiFnc.AttachServicerReq(recId, Modal.FileID);
            if (attached)
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Success).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveSuccess"), Message: String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("MNTR01"))));
            else
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Error).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveFailed"), Message: EA.GetMessage("TryAgainMsg")));
        }

        /// <summary>
        /// Details the MNTR01.
        /// </summary>
        /// <param name="ID">ID parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult DetailsMNTR01(string ID)
        {
            // A null or empty ID fails here before any lookup.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }
            // This MNTR01 details page uses GetDetailsServiceFiles, while MNTR03 uses
            // GetDetailsService. The two are kept separate on purpose because MNTR01 requests are
            // created with attachments.
            var Model = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(Model);
        }

        #endregion MNTR01

        #region MNTR02

        /// <summary>
        /// Dashboard of the MNTR02.
        /// </summary>
        /// <returns>Parameter.</returns>
        [HttpGet]
        public ActionResult MNTR02Dashboard()
        {
            // This renders the MNTR02 dashboard shell.
            return View();
        }

        /// <summary>
        /// Index the MNTR02.
        /// </summary>
        /// <returns>Parameter.</returns>
        public ActionResult MNTR02Index()
        {
            // The first page of 20 rows is the default search state for MNTR02.
            var Model = new MNTR02SearchModel
            {
                MNTR02 = new MNTR02Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Model);
        }

        /// <summary>
        /// ReqIndex of the MNTR02.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult MNTR02ReqIndex(MNTR02SearchModel Modal)
        {
            // The header is defaulted to match the other list actions before Modal is passed to
            // the query below.
            if (Modal.MNTR02 == null)
            {
                Modal.MNTR02 = new MNTR02Header();
            }
            // This query is filtered by the service-type text and paged by Modal.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.MNTR02, "Monitor Remediation of  Top Vulnerabilities");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Print the MNTR02.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult PrintMNTR02ReqIndex(MNTR02SearchModel Modal)
        {
            if (Modal.MNTR02 == null)
            {
                Modal.MNTR02 = new MNTR02Header();
            }
            // The print view gets exactly the same service-type query as MNTR02ReqIndex.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.MNTR02, "Monitor Remediation of  Top Vulnerabilities");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Create the MNTR02.
        /// </summary>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult CreateMNTR02()
        {
            // This renders the empty MNTR02 creation form.
            return View();
        }

        /// <summary>
        /// Create the MNTR02.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateMNTR02(MNTR02ModelReq Modal)
        {
            // MNTR02 uses the same service-type text as MNTR01, so requests from both forms show
            // up under the same type.
            var recId = IvantiFnc.CreateServicerReq("Monitor Remediation of  Top Vulnerabilities", Modal.MNTR02);

            // As with MNTR01, the response is decided by the attachment step that uses the new
            // request's value.
            var attached = IvantiFnc.AttachServicerReq(recId, Modal.FileID);
            if (attached)
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Success).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveSuccess"), Message: String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("MNTR02"))));
            else
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Error).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveFailed"), Message: EA.GetMessage("TryAgainMsg")));
        }

        #endregion MNTR02

        #region MNTR03

        /// <summary>
        /// Dashboard of the MNTR03.
        /// </summary>
        /// <returns>Parameter.</returns>
        [HttpGet]
        public ActionResult MNTR03Dashboard()
        {
            // This renders the MNTR03 dashboard shell.
            return View();
        }

        /// <summary>
        /// Index the MNTR03.
        /// </summary>
        /// <returns>Parameter.</returns>
        public ActionResult MNTR03Index()
        {
            // The first page of 20 rows is the default search state for MNTR03.
            var Model = new MNTR03SearchModel
            {
                MNTR03 = new MNTR03Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Model);
        }

        /// <summary>
        /// ReqIndex of the MNTR03.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult MNTR03ReqIndex(MNTR03SearchModel Modal)
        {
            // The empty header keeps the model in the same shape as the other modules.
            if (Modal.MNTR03 == null)
            {
                Modal.MNTR03 = new MNTR03Header();
            }
            // This lists the requests of this service type a page at a time, using the same text
            // as the other MNTR modules.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.MNTR03, "Monitor Remediation of  Top Vulnerabilities");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Print the MNTR03.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        public ActionResult PrintMNTR03ReqIndex(MNTR03SearchModel Modal)
        {
            if (Modal.MNTR03 == null)
            {
                Modal.MNTR03 = new MNTR03Header();
            }
            // Print and list use the same query, so their output is identical.
            var searched_list = IvantiFnc.GetServiceReq(Modal, Modal.MNTR03, "Monitor Remediation of  Top Vulnerabilities");
            return PartialView(searched_list);
        }

        /// <summary>
        /// Create the MNTR03.
        /// </summary>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult CreateMNTR03()
        {
            // This renders the empty MNTR03 creation form.
            return View();
        }

        /// <summary>
        /// Create the MNTR03.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateMNTR03(MNTR03ModelReq Modal)
        {
            // MNTR03 creates the request without an attachment step.
            var recId = IvantiFnc.CreateServicerReq("Monitor Remediation of  Top Vulnerabilities", Modal.MNTR03);
            // The response below tells whether the call above gave the new request's RecId.
            var created = !string.IsNullOrEmpty(recId);
            if (created)
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Success).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveSuccess"), Message: String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("MNTR03"))));
            else
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Error).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveFailed"), Message: EA.GetMessage("TryAgainMsg")));
        }

        /// <summary>
        /// Details the MNTR03.
        /// </summary>
        /// <param name="ID">ID.</param>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult DetailsMNTR03(string ID)
        {
            // A null or empty ID is rejected before the details lookup.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }
            // This uses GetDetailsService, not the file-aware variant that MNTR01 uses.
            var Model = IvantiFnc.GetDetailsService(ID);
            return PartialView(Model);
        }

        #endregion MNTR03
    }
}
