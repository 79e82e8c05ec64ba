/*
 * Handles creating, editing, deleting and viewing Ivanti message records for the partial
 * MasterTableController, through the master table service held in the class's field. Each action
 * copies fields between the MVC models and the service's request or entity types, then blocks on
 * the returned task with .Result. Write actions answer with a JSON ResponseModel whose status code
 * and localized heading and message come from EA.GetMessage. Read actions return partial views and
 * throw when the Id is absent or no record comes back. The GET edit action fills the same
 * IvantiMessagesModelReq shape that the POST actions bind.
 */
using ZaltaNia.Models;
using ZaltaNia.Enums;
using ZaltaNia.HttpHandlerResult;
using Ivanti.BusinessEntites;
using Ivanti.Services;
using Quamenia.Services;
using System;
using System.Web;
using System.Web.Mvc;
using GSFunction;
using Newtonsoft.Json;

namespace ZaltaNia.Controllers
{
    /// <summary>
    /// MasterTable Controller.
    /// </summary>
    public partial class MasterTableController : BaseController
    {
        /// <summary>
        /// The master table service.
        /// </summary>
        private IMasterTableService _masterTableService = new MasterTableService();

        #region IvantiMessages

        /// <summary>
        /// Create the Ivanti Messages.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateIvantiMessages(IvantiMessagesModelReq Modal)
        {
            // Only Code and the two names are sent; no Id or Active value is set on the create
            // request.
            var req = new CreateIvantiMessagesReq
            {
                Code = Modal.IvantiMessages.Code,
                ArabicName = Modal.IvantiMessages.ArabicName,
                EnglishName = Modal.IvantiMessages.EnglishName
            };

            // .Result blocks the request thread until the service task ends, and a fault in the
            // task surfaces here wrapped in an AggregateException.
            var result = _masterTableService.CreateIvantiMessages(req).Result;
            // Success is true in both replies, so the client tells the outcomes apart by the
            // status code and the messages.
            if (result)
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Success).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveSuccess"), Message: String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IvantiMessages"))));
            else
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Error).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveFailed"), Message: EA.GetMessage("TryAgainMsg")));
        }

        /// <summary>
        /// Edit the Ivanti Messages.
        /// </summary>
        /// <param name="Id">Id.</param>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult EditIvantiMessages(int? Id)
        {
            // Id is nullable so a request with no Id still binds and reaches this check instead of
            // failing in binding.
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var IvantiMessages = _masterTableService.GetIvantiMessages(Id.Value).Result;
            // A null entity means the service found no record for this Id.
            if (IvantiMessages != null)
            {
                // The entity is copied into the view model, Active included, so the edit form
                // shows the record's current state.
                var IvantiMessagesModel = new Models.IvantiMessages
                {
                    Id = IvantiMessages.Id,
                    Code = IvantiMessages.Code,
                    ArabicName = IvantiMessages.ArabicName,
                    EnglishName = IvantiMessages.EnglishName,
                    Active = IvantiMessages.Active
                };
                // The model is wrapped in IvantiMessagesModelReq so the form posts back in the
                // shape the POST edit action binds.
                IvantiMessagesModelReq ReqModel = new IvantiMessagesModelReq();
                ReqModel.IvantiMessages = IvantiMessagesModel;
                return PartialView(ReqModel);
            }
            else
            {
                // The message carries the Id, so a missing record can be traced from the error
                // text.
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }

        /// <summary>
        /// Edit the Ivanti Messages.
        /// </summary>
        /// <param name="Modal">Parameter.</param>
        /// <returns>Action Result.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditIvantiMessages(IvantiMessagesModelReq Modal)
        {
            // The update request carries Id, Code and the two names only; Active is not part of
            // it.
            var req = new UpdateIvantiMessagesReq
            {
                Id = Modal.IvantiMessages.Id,
                Code = Modal.IvantiMessages.Code,
                ArabicName = Modal.IvantiMessages.ArabicName,
                EnglishName = Modal.IvantiMessages.EnglishName
            };
            var result = _masterTableService.UpdateIvantiMessages(req).Result;
            if (result)
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Success).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveSuccess"), Message: String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IvantiMessages"))));
            else
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Error).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveFailed"), Message: EA.GetMessage("TryAgainMsg")));
        }

        /// <summary>
        /// Delete the Ivanti Messages.
        /// </summary>
        /// <param name="Id">Id.</param>
        /// <returns>Action Result.</returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteIvantiMessages(Int32 Id)
        {
            // Id is a non-nullable Int32 here, so a post without a usable Id fails in model
            // binding rather than reaching the service.
            var result = _masterTableService.DeleteIvantiMessages(Id).Result;
            // The success message is formatted with the "IvantiMessages" resource key, as create
            // and edit are.
            if (result)
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Success).ToString(), Success: true,
                    Heading: EA.GetMessage("DeleteSuccess"), Message: String.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("IvantiMessages"))));
            else
                return Json(new ResponseModel<String, Boolean, String, String>(((int)ValidationMasages.Error).ToString(), Success: true,
                    Heading: EA.GetMessage("SaveFailed"), Message: EA.GetMessage("TryAgainMsg")));
        }

        /// <summary>
        /// Details the Ivanti Messages.
        /// </summary>
        /// <param name="Id">Id.</param>
        /// <returns>Action Result.</returns>
        [HttpGet]
        public ActionResult DetailsIvantiMessages(int? Id)
        {
            // As in the GET edit action, a missing Id is rejected before any service call is made.
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var IvantiMessages = _masterTableService.GetIvantiMessages(Id.Value).Result;
            if (IvantiMessages != null)
            {
                // The service entity goes to the view as it is, with no copy into a view model as
                // the edit action makes.
                return PartialView(IvantiMessages);
            }
            else
            {
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }

        #endregion IvantiMessages
    }
}
