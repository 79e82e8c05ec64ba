using System;
using System.Web;
using System.Web.Mvc;
using Ivanti.BusinessEntites;
using Ivanti.Common;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using ZaltaNia.Models;
namespace ZaltaNia.Controllers
{
    /// <summary>
    /// Controller for the "Request for Information" forms RFI_INT01 to RFI_INT05. Each form has a
    /// dashboard, a search form, a list, a printable list and a create action.
    /// </summary>
    public class RFI_INTController : BaseController
    {
        /// <summary>
        /// This service is created for each controller instance. No action shown here uses it; the
        /// actions call IvantiFnc.
        /// </summary>
        private IRFI_INTService _rFI_INTService = new RFI_INTService();
        /// <summary>
        /// Main page
        /// </summary>
        [HttpGet]
        public ActionResult RFI_INT01Dashboard()
        {
            return View();
        }
        /// <summary>
        /// RFI_INT01 index form.
        /// </summary>
        public ActionResult RFI_INT01Index()
        {
            // The search form opens on page 1 with 20 rows and an empty header. The list action
            // receives these values back when the form posts.
            RFI_INT01SearchModel model = new RFI_INT01SearchModel()
            {
                RFI_INT01 = new RFI_INT01Header(),

                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }
        /// <summary>
        /// Get list of RFI_INT01
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult RFI_INT01ReqIndex(RFI_INT01SearchModel Modal)
        {
            // A search can arrive with no header fields bound. Replacing null with an empty header
            // means IvantiFnc.GetServiceReq always gets a header object to read filters from.
            if (Modal.RFI_INT01 == null)
            {
                Modal.RFI_INT01 = new RFI_INT01Header();
            }

            // The type name "Request for Information" must match the request type name the service
            // desk uses, or the list will not match these requests.
            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RFI_INT01, "Request for Information");
            return PartialView(model);
        }
        /// <summary>
        /// Print list of RFI_INT01
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult PrintRFI_INT01ReqIndex(RFI_INT01SearchModel Modal)
        {
            // The print list repeats the search list exactly, including the null-header default,
            // so a printout shows the same rows the user searched for.
            if (Modal.RFI_INT01 == null)
            {
                Modal.RFI_INT01 = new RFI_INT01Header();
            }

            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RFI_INT01, "Request for Information");
            return PartialView(model);
        }
        /// <summary>
        ///  RFI_INT01 form
        /// </summary>
        [HttpGet]
        public ActionResult CreateRFI_INT01()
        {
            return View();
        }

        /// <summary>
        /// Save RFI_INT01
        /// </summary>
        /// <param name="Modal"></param>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRFI_INT01(RFI_INT01ModelReq Modal)
        {
            // The request is created under the "Request for Information" type from the posted
            // header. The success message needs the returned reference; if that call throws, no
            // JSON is returned at all.
            string refID = IvantiFnc.CreateServicerReq<RFI_INT01>("Request for Information", Modal.RFI_INT01);
            var success = !string.IsNullOrEmpty(refID);
            if (success)
            {
                // The title and message text come from EA.GetMessage resource keys. SaveSuccessMsg
                // is a format string that takes the form's display name as {0}.
                return Json(new { type = SMType.Success.ToString(), valid = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RFI_INT01")) });
            }
            // The failure response also sends valid = true. The client has to tell success from
            // failure by the type field.
            return Json(new { type = SMType.Error.ToString(), valid = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
        }
        /// <summary>
        /// RFI_INT01 Details Page
        /// </summary>
        /// <param name="ID"></param>
        [HttpGet]
        public ActionResult DetailsRFI_INT01(string ID)
        {
            // Null and empty IDs are both rejected before any lookup, so the details lookup never
            // runs with a blank ID.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }

            // This RFI details view uses GetDetailsService, without files. The RV forms use
            // GetDetailsServiceFiles instead, because vulnerability reports can carry attachments.
            ServiceModel model = IvantiFnc.GetDetailsService(ID);
            return PartialView(model);
        }
        /// <summary>
        /// Main page
        /// </summary>
        [HttpGet]
        public ActionResult RFI_INT02Dashboard()
        {
            return View();
        }
        /// <summary>
        /// RFI_INT02 index form.
        /// </summary>
        public ActionResult RFI_INT02Index()
        {
            RFI_INT02SearchModel model = new RFI_INT02SearchModel()
            {
                RFI_INT02 = new RFI_INT02Header(),

                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }
        /// <summary>
        /// Get list of RFI_INT02
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult RFI_INT02ReqIndex(RFI_INT02SearchModel Modal)
        {
            // The header default is kept here, as in the other lists.
            if (Modal.RFI_INT02 == null)
            {
                Modal.RFI_INT02 = new RFI_INT02Header();
            }

            // This list is fetched by request type name, a page at a time as Modal asks.
            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RFI_INT02, "Request for Information");
            return PartialView(model);
        }
        /// <summary>
        /// Print list of RFI_INT02
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult PrintRFI_INT02ReqIndex(RFI_INT02SearchModel Modal)
        {
            if (Modal.RFI_INT02 == null)
            {
                Modal.RFI_INT02 = new RFI_INT02Header();
            }

            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RFI_INT02, "Request for Information");
            return PartialView(model);
        }
        /// <summary>
        ///  RFI_INT02 form
        /// </summary>
        [HttpGet]
        public ActionResult CreateRFI_INT02()
        {
            return View();
        }

        /// <summary>
        /// Save RFI_INT02
        /// </summary>
        /// <param name="Modal"></param>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRFI_INT02(RFI_INT02ModelReq Modal)
        {
            // Same save flow as RFI_INT01.
            string refID = IvantiFnc.CreateServicerReq<RFI_INT02>("Request for Information", Modal.RFI_INT02);
            var success = !string.IsNullOrEmpty(refID);
            if (success)
            {
                return Json(new { type = SMType.Success.ToString(), valid = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RFI_INT02")) });
            }
            return Json(new { type = SMType.Error.ToString(), valid = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
        }
        /// <summary>
        /// Main page
        /// </summary>
        [HttpGet]
        public ActionResult RFI_INT03Dashboard()
        {
            return View();
        }
        /// <summary>
        /// RFI_INT03 index form.
        /// </summary>
        public ActionResult RFI_INT03Index()
        {
            RFI_INT03SearchModel model = new RFI_INT03SearchModel()
            {
                RFI_INT03 = new RFI_INT03Header(),

                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }
        /// <summary>
        /// Get list of RFI_INT03
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult RFI_INT03ReqIndex(RFI_INT03SearchModel Modal)
        {
            if (Modal.RFI_INT03 == null)
            {
                Modal.RFI_INT03 = new RFI_INT03Header();
            }

            // Same lookup as RFI_INT02.
            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RFI_INT03, "Request for Information");
            return PartialView(model);
        }
        /// <summary>
        /// Print list of RFI_INT03
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult PrintRFI_INT03ReqIndex(RFI_INT03SearchModel Modal)
        {
            if (Modal.RFI_INT03 == null)
            {
                Modal.RFI_INT03 = new RFI_INT03Header();
            }

            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RFI_INT03, "Request for Information");
            return PartialView(model);
        }
        /// <summary>
        ///  RFI_INT03 form
        /// </summary>
        [HttpGet]
        public ActionResult CreateRFI_INT03()
        {
            return View();
        }

        /// <summary>
        /// Save RFI_INT03
        /// </summary>
        /// <param name="Modal"></param>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRFI_INT03(RFI_INT03ModelReq Modal)
        {
            // Same save flow as RFI_INT01.
            string refID = IvantiFnc.CreateServicerReq<RFI_INT03>("Request for Information", Modal.RFI_INT03);
            var success = !string.IsNullOrEmpty(refID);
            if (success)
            {
                return Json(new { type = SMType.Success.ToString(), valid = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RFI_INT03")) });
            }
            return Json(new { type = SMType.Error.ToString(), valid = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
        }
        /// <summary>
        /// Main page
        /// </summary>
        [HttpGet]
        public ActionResult RFI_INT04Dashboard()
        {
            return View();
        }
        /// <summary>
        /// RFI_INT04 index form.
        /// </summary>
        public ActionResult RFI_INT04Index()
        {
            RFI_INT04SearchModel model = new RFI_INT04SearchModel()
            {
                RFI_INT04 = new RFI_INT04Header(),

                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }
        /// <summary>
        /// Get list of RFI_INT04
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult RFI_INT04ReqIndex(RFI_INT04SearchModel Modal)
        {
            if (Modal.RFI_INT04 == null)
            {
                Modal.RFI_INT04 = new RFI_INT04Header();
            }

            // Same lookup as RFI_INT02.
            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RFI_INT04, "Request for Information");
            return PartialView(model);
        }
        /// <summary>
        /// Print list of RFI_INT04
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult PrintRFI_INT04ReqIndex(RFI_INT04SearchModel Modal)
        {
            if (Modal.RFI_INT04 == null)
            {
                Modal.RFI_INT04 = new RFI_INT04Header();
            }

            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RFI_INT04, "Request for Information");
            return PartialView(model);
        }
        /// <summary>
        ///  RFI_INT04 form
        /// </summary>
        [HttpGet]
        public ActionResult CreateRFI_INT04()
        {
            return View();
        }

        /// <summary>
        /// Save RFI_INT04
        /// </summary>
        /// <param name="Modal"></param>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRFI_INT04(RFI_INT04ModelReq Modal)
        {
            // Same save flow as RFI_INT01.
            string refID = IvantiFnc.CreateServicerReq<RFI_INT04>("Request for Information", Modal.RFI_INT04);
            var success = !string.IsNullOrEmpty(refID);
            if (success)
            {
                return Json(new { type = SMType.Success.ToString(), valid = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RFI_INT04")) });
            }
            return Json(new { type = SMType.Error.ToString(), valid = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
        }
        /// <summary>
        /// Main page
        /// </summary>
        [HttpGet]
        public ActionResult RFI_INT05Dashboard()
        {
            return View();
        }
        /// <summary>
        /// RFI_INT05 index form.
        /// </summary>
        public ActionResult RFI_INT05Index()
        {
            RFI_INT05SearchModel model = new RFI_INT05SearchModel()
            {
                RFI_INT05 = new RFI_INT05Header(),

                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }
        /// <summary>
        /// Get list of RFI_INT05
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult RFI_INT05ReqIndex(RFI_INT05SearchModel Modal)
        {
            if (Modal.RFI_INT05 == null)
            {
                Modal.RFI_INT05 = new RFI_INT05Header();
            }

            // Same lookup as RFI_INT02.
            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RFI_INT05, "Request for Information");
            return PartialView(model);
        }
        /// <summary>
        /// Print list of RFI_INT05
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult PrintRFI_INT05ReqIndex(RFI_INT05SearchModel Modal)
        {
            if (Modal.RFI_INT05 == null)
            {
                Modal.RFI_INT05 = new RFI_INT05Header();
            }

            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RFI_INT05, "Request for Information");
            return PartialView(model);
        }
        /// <summary>
        ///  RFI_INT05 form
        /// </summary>
        [HttpGet]
        public ActionResult CreateRFI_INT05()
        {
            return View();
        }

        /// <summary>
        /// Save RFI_INT05
        /// </summary>
        /// <param name="Modal"></param>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRFI_INT05(RFI_INT05ModelReq Modal)
        {
            // Same save flow as RFI_INT01.
            string refID = IvantiFnc.CreateServicerReq<RFI_INT05>("Request for Information", Modal.RFI_INT05);
            var success = !string.IsNullOrEmpty(refID);
            if (success)
            {
                return Json(new { type = SMType.Success.ToString(), valid = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RFI_INT05")) });
            }
            return Json(new { type = SMType.Error.ToString(), valid = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
        }
    }
}
