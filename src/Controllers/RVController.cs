using System;
using System.Web;
using System.Web.Mvc;
using Ivanti.BusinessEntites;
using Ivanti.Common;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using ZaltaNia.Controllers;
using ZaltaNia.Models;
namespace ZaltaNia.Controllers
{
    /// <summary>
    /// Controller for the "Reporting Critical/High Vulnerability" forms RV01 to RV04. RV01 and RV04
    /// attach uploaded files to the new request and show them on their details pages.
    /// </summary>
    public class RVController : BaseController
    {
        /// <summary>
        /// No action shown here uses this service. The requests go through IvantiFnc.
        /// </summary>
        private IRVService _rVService = new RVService();
        /// <summary>
        /// Main page
        /// </summary>
        [HttpGet]
        public ActionResult RV01Dashboard()
        {
            return View();
        }
        /// <summary>
        /// RV01 index form.
        /// </summary>
        public ActionResult RV01Index()
        {
            RV01SearchModel model = new RV01SearchModel()
            {
                RV01 = new RV01Header(),

                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }
        /// <summary>
        /// Get list of RV01
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult RV01ReqIndex(RV01SearchModel Modal)
        {
            // A null header is replaced with an empty one so GetServiceReq always has a filter
            // object to read.
            if (Modal.RV01 == null)
            {
                Modal.RV01 = new RV01Header();
            }

            // The type name must match the vulnerability request type on the service desk. The
            // list and print actions pass the same string.
            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RV01, "Reporting Critical/High Vulnerability");
            return PartialView(model);
        }

        /// <summary>
        /// Print list of RV01
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult PrintRV01ReqIndex(RV01SearchModel Modal)
        {
            if (Modal.RV01 == null)
            {
                Modal.RV01 = new RV01Header();
            }

            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RV01, "Reporting Critical/High Vulnerability");
            return PartialView(model);
        }
        /// <summary>
        ///  RV01 form
        /// </summary>
        [HttpGet]
        public ActionResult CreateRV01()
        {
            return View();
        }

        /// <summary>
        /// Save RV01
        /// </summary>
        /// <param name="Modal"></param>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRV01(RV01ModelReq Modal)
        {
            // The request must be created first, because attaching files needs the reference it
            // returns.
            string refID = IvantiFnc.CreateServicerReq<RV01>("Reporting Critical/High Vulnerability", Modal.RV01);
            // The save reports success only if the attachment step succeeds. When attaching fails,
            // the request created above is still there, and the user gets the "try again" message.
            // Resubmitting creates a second request.
            bool attachRes = IvantiFnc.AttachServicerReq(refID, Modal.FileID);
            if (attachRes)
            {
                return Json(new { type = SMType.Success.ToString(), valid = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RV01")) });
            }
            return Json(new { type = SMType.Error.ToString(), valid = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
        }
        /// <summary>
        /// RV01 Details Page
        /// </summary>
        /// <param name="ID"></param>
        [HttpGet]
        public ActionResult DetailsRV01(string ID)
        {
            // Null and empty IDs are rejected before the file-aware lookup runs.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }

            // GetDetailsServiceFiles is used so the view can list the files attached at creation.
            ServiceModel model = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(model);
        }
        /// <summary>
        /// Main page
        /// </summary>
        [HttpGet]
        public ActionResult RV02Dashboard()
        {
            return View();
        }
        /// <summary>
        /// RV02 index form.
        /// </summary>
        public ActionResult RV02Index()
        {
            RV02SearchModel model = new RV02SearchModel()
            {
                RV02 = new RV02Header(),

                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }
        /// <summary>
        /// Get list of RV02
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult RV02ReqIndex(RV02SearchModel Modal)
        {
            if (Modal.RV02 == null)
            {
                Modal.RV02 = new RV02Header();
            }

            // This list is fetched by the vulnerability type name, a page at a time as Modal asks.
            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RV02, "Reporting Critical/High Vulnerability");
            return PartialView(model);
        }
        /// <summary>
        /// Print list of RV02
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult PrintRV02ReqIndex(RV02SearchModel Modal)
        {
            if (Modal.RV02 == null)
            {
                Modal.RV02 = new RV02Header();
            }

            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RV02, "Reporting Critical/High Vulnerability");
            return PartialView(model);
        }
        /// <summary>
        ///  RV02 form
        /// </summary>
        [HttpGet]
        public ActionResult CreateRV02()
        {
            return View();
        }

        /// <summary>
        /// Save RV02
        /// </summary>
        /// <param name="Modal"></param>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRV02(RV02ModelReq Modal)
        {
            // RV02 posts no FileID, so there is no attachment step. The reply is the success
            // JSON once the create call returns a RecId.
            string refID = IvantiFnc.CreateServicerReq<RV02>("Reporting Critical/High Vulnerability", Modal.RV02);
            var success = !string.IsNullOrEmpty(refID);
            if (success)
            {
                return Json(new { type = SMType.Success.ToString(), valid = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RV02")) });
            }
            return Json(new { type = SMType.Error.ToString(), valid = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
        }
        /// <summary>
        /// Main page
        /// </summary>
        [HttpGet]
        public ActionResult RV03Dashboard()
        {
            return View();
        }
        /// <summary>
        /// RV03 index form.
        /// </summary>
        public ActionResult RV03Index()
        {
            RV03SearchModel model = new RV03SearchModel()
            {
                RV03 = new RV03Header(),

                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }
        /// <summary>
        /// Get list of RV03
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult RV03ReqIndex(RV03SearchModel Modal)
        {
            if (Modal.RV03 == null)
            {
                Modal.RV03 = new RV03Header();
            }

            // Same lookup as RV02.
            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RV03, "Reporting Critical/High Vulnerability");
            return PartialView(model);
        }
        /// <summary>
        /// Print list of RV03
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult PrintRV03ReqIndex(RV03SearchModel Modal)
        {
            if (Modal.RV03 == null)
            {
                Modal.RV03 = new RV03Header();
            }

            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RV03, "Reporting Critical/High Vulnerability");
            return PartialView(model);
        }
        /// <summary>
        ///  RV03 form
        /// </summary>
        [HttpGet]
        public ActionResult CreateRV03()
        {
            return View();
        }

        /// <summary>
        /// Save RV03
        /// </summary>
        /// <param name="Modal"></param>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRV03(RV03ModelReq Modal)
        {
            // Same flow as RV02, with no attachment step.
            string refID = IvantiFnc.CreateServicerReq<RV03>("Reporting Critical/High Vulnerability", Modal.RV03);
            var success = !string.IsNullOrEmpty(refID);
            if (success)
            {
                return Json(new { type = SMType.Success.ToString(), valid = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RV03")) });
            }
            return Json(new { type = SMType.Error.ToString(), valid = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
        }
        /// <summary>
        /// Main page
        /// </summary>
        [HttpGet]
        public ActionResult RV04Dashboard()
        {
            return View();
        }
        /// <summary>
        /// RV04 index form.
        /// </summary>
        public ActionResult RV04Index()
        {
            RV04SearchModel model = new RV04SearchModel()
            {
                RV04 = new RV04Header(),

                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }
        /// <summary>
        /// Get list of RV04
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult RV04ReqIndex(RV04SearchModel Modal)
        {
            if (Modal.RV04 == null)
            {
                Modal.RV04 = new RV04Header();
            }

            // Same lookup as RV02.
            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RV04, "Reporting Critical/High Vulnerability");
            return PartialView(model);
        }
        /// <summary>
        /// Print list of RV04
        /// </summary>
        /// <param name="Modal"></param>
        public ActionResult PrintRV04ReqIndex(RV04SearchModel Modal)
        {
            if (Modal.RV04 == null)
            {
                Modal.RV04 = new RV04Header();
            }

            ServiceReqModel model = IvantiFnc.GetServiceReq(Modal, Modal.RV04, "Reporting Critical/High Vulnerability");
            return PartialView(model);
        }
        /// <summary>
        ///  RV04 form
        /// </summary>
        [HttpGet]
        public ActionResult CreateRV04()
        {
            return View();
        }

        /// <summary>
        /// Save RV04
        /// </summary>
        /// <param name="Modal"></param>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRV04(RV04ModelReq Modal)
        {
            // As with RV01, the request is created before attaching because the attachment needs
            // refID.
            string refID = IvantiFnc.CreateServicerReq<RV04>("Reporting Critical/High Vulnerability", Modal.RV04);
            // Success depends on the attachment result. A failed attach leaves the request created
            // without its files.
            bool attachRes = IvantiFnc.AttachServicerReq(refID, Modal.FileID);
            if (attachRes)
            {
                return Json(new { type = SMType.Success.ToString(), valid = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RV04")) });
            }
            return Json(new { type = SMType.Error.ToString(), valid = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
        }

        /// <summary>
        /// RV04 Details Page
        /// </summary>
        /// <param name="ID"></param>
        [HttpGet]
        public ActionResult DetailsRV04(string ID)
        {
            // Blank IDs are rejected before the lookup.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }

            ServiceModel model = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(model);
        }
    }
}
