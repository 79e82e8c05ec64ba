/*
 * Serves two parallel sets of MVC actions, SM-01 and SM-02. Each set has a dashboard view, a
 * search partial seeded with page 1 of 20 rows, list and print partials, a create form with its
 * post handler, and a details partial. Listing, creating and detail lookups all go through
 * IvantiFnc calls that receive a fixed request-type string. Search models that arrive without a
 * header get an empty one before the query runs. Create posts answer with JSON messages fetched
 * through EA, and the success or failure pair is chosen by the outcome of the service calls.
 */
using Ivanti.BusinessEntites;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using ZaltaNia.Models;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace ZaltaNia.Controllers
{
    public class SMController : BaseController
    {
        private ISMService _sMService = new SMService();
        #region SM-01 

        [HttpGet]
        public ActionResult SM01Dashboard()
        {
            return View();
        }

        public ActionResult SM01Index()
        {
            // The first search request starts at page 1 with 20 rows per page and an empty header
            // as its initial criteria.
            SM01SearchModel Modal = new SM01SearchModel
            {
                SM01 = new SM01Header(),
                PageSize = 20,
                PageIndex = 1
            };

            return PartialView(Modal);
        }

        public ActionResult SM01ReqIndex(SM01SearchModel Modal)
        {
            // A request without header values can bind SM01 as null, so it is replaced with an
            // empty header before it is handed to GetServiceReq.
            if (Modal.SM01 == null)
            {
                Modal.SM01 = new SM01Header();
            }
            // The whole search model goes in for paging, and the header goes in separately as
            // criteria, together with the fixed request-type string.
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.SM01, "Sector-Wide Incident Triage & Investigation");

            return PartialView(serviceReqs);
        }

        /// <summary>
        /// This runs the same query with the same arguments as SM01ReqIndex. Only the partial view,
        /// picked by action name, differs.
        /// </summary>
        public ActionResult PrintSM01ReqIndex(SM01SearchModel Modal)
        {
            if (Modal.SM01 == null)
            {
                Modal.SM01 = new SM01Header();
            }
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.SM01, "Sector-Wide Incident Triage & Investigation");
            return PartialView(serviceReqs);
        }


        [HttpGet]
        public ActionResult CreateSM01()
        {
            return View();
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateSM01(SM01ModelReq Modal)
        {

            // The record is created first because its returned id is needed to attach the files
            // referenced by FileID.
            string recId = IvantiFnc.CreateServicerReq("Sector-Wide Incident Triage & Investigation", Modal.SM01);
            bool success = IvantiFnc.AttachServicerReq(recId, Modal.FileID);
            // Success depends only on the attachment result, so a record that was created but
            // whose attachment fails still gets the failure response.
            if (success)
            {
                {
                    // The detail text is the SaveSuccessMsg template formatted with the SM01 form
                    // name.
                    return Json(new Response<string, bool, string, string>(((int)EMessageType.Success).ToString(), true, EA.GetMessage(EApplicationMessages.SaveSuccess.ToString()), string.Format(EA.GetMessage(EApplicationMessages.SaveSuccessMsg.ToString()),EA.GetMessage(EFormNames.SM01.ToString()))));

                }
            }
            return Json(new Response<string, bool, string, string>(((int)EMessageType.Error).ToString(), true, EA.GetMessage(EApplicationMessages.SaveFailed.ToString()), EA.GetMessage(EApplicationMessages.TryAgainMsg.ToString())));

        }

        [HttpGet]
        public ActionResult DetailsSM01(string ID)
        {
            // A missing or empty id throws before any lookup is made.
            if (string.IsNullOrEmpty(ID))
                throw new ArgumentNullException("ID is Required ");

            // SM-01 details come from GetDetailsServiceFiles, while SM-02 details come from
            // GetDetailsService.
            var details = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(details);
        }

        #endregion

        #region SM-02 
        [HttpGet]
        public ActionResult SM02Dashboard()
        {
            return View();
        }
        public ActionResult SM02Index()
        {
            // This uses the same initial paging as SM-01: page 1, 20 rows and an empty SM02
            // header.
            SM02SearchModel Modal = new SM02SearchModel
            {
                SM02 = new SM02Header(),
                PageSize = 20,
                PageIndex = 1
            };

            return PartialView(Modal);
        }

        public ActionResult SM02ReqIndex(SM02SearchModel Modal)
        {
            if (Modal.SM02 == null)
            {
                Modal.SM02 = new SM02Header();
            }
            // The search model is normalised and passed on with the request-type string.
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.SM02, "Sector-Wide Incident Triage & Investigation");

            return PartialView(serviceReqs);
        }



        /// <summary>
        /// This mirrors SM02ReqIndex with an identical query. Only the rendered partial differs.
        /// </summary>
        public ActionResult PrintSM02ReqIndex(SM02SearchModel Modal)
        {
            if (Modal.SM02 == null)
            {
                Modal.SM02 = new SM02Header();
            }
            var serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.SM02, "Sector-Wide Incident Triage & Investigation");
            return PartialView(serviceReqs);
        }


        [HttpGet]
        public ActionResult CreateSM02()
        {
            return View();
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateSM02(SM02ModelReq Modal)
        {

            // SM-02 records are created under the same request-type string used for SM-01.
            string recId = IvantiFnc.CreateServicerReq("Sector-Wide Incident Triage & Investigation", Modal.SM02);
            // SM-02 creation has no attachment step, so the success response follows from the
            // returned id alone.
            bool success = !string.IsNullOrEmpty(recId);
            if (success)
            {
                {
                    return Json(new Response<string, bool, string, string>(((int)EMessageType.Success).ToString(), true, EA.GetMessage(EApplicationMessages.SaveSuccess.ToString()), string.Format(EA.GetMessage(EApplicationMessages.SaveSuccessMsg.ToString()), EA.GetMessage(EFormNames.SM02.ToString()))));

                }
            }
            // This is reached when the returned id is null or empty, and it returns the SaveFailed
            // and TryAgainMsg pair.
            return Json(new Response<string, bool, string, string>(((int)EMessageType.Error).ToString(), true, EA.GetMessage(EApplicationMessages.SaveFailed.ToString()), EA.GetMessage(EApplicationMessages.TryAgainMsg.ToString())));

        }

        [HttpGet]
        public ActionResult DetailsSM02(string ID)
        {
            // A missing or empty id throws before the details lookup.
            if (string.IsNullOrEmpty(ID))
                throw new ArgumentNullException("ID is Required ");

            var details = IvantiFnc.GetDetailsService(ID);
            return PartialView(details);
        }

        #endregion
    }
}
