/*
 * Handles the requests that list, show, create, edit and delete rows of several small lookup
 * tables. Every data operation goes through _masterTableService; page requests get views and form
 * posts get JSON. The Asset, PublishedExternally, RootCause and AttackStatus tables each follow
 * one path. A Dashboard action returns a full view, and an Index partial starts a search at page
 * size 20 and page index 1. A ReqIndex partial then loads the whole list and carries the posted
 * paging values to its view, while a Print variant renders the same list without them. Edit and
 * Details GETs throw when the Id is absent or no row matches it. Every POST checks the
 * anti-forgery token, copies the posted entity into a service request and turns the service's
 * boolean into a Success or Error JSON reply.
 */
using Quamenia.BusinessEntites;
using Quamenia.Services;
using ZaltaNia.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace ZaltaNia.Controllers
{
    // The lists ImpactTypeSeverity (from its edit), ImpactAsset, PublishedExternally, RootCause,
    // AttackStatus and ImpactIncident (up to its create form).
    public partial class MasterTableController : BaseController
    {
        #region ImpactTypeSeverity
        /// <summary>
        /// Loads one severity row for the edit form that the POST overload below saves. The Id is a
        /// nullable int, so a missing value is reported here instead of failing at binding.
        /// </summary>
        [HttpGet]
        public ActionResult EditImpactTypeSeverity(int? Id)
        {
            // A request with no Id, or one that does not parse as an int, leaves Id null and stops
            // here before any service call.
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // .Result blocks the request thread until the lookup finishes. A fault inside the task
            // reaches the caller wrapped in an AggregateException, not as the original exception.
            var Info = _masterTableService.GetImpactTypeSeverity(Id.Value).Result;
            if (Info != null)
            {
                // The Id, the two names and the score are copied into a new entity for the form. No
                // other field of the loaded row reaches the view.
                var ImpactTypeSeverity = new ImpactTypeSeverity()
                {
                    Id = Info.Id,
                    ArabicName = Info.ArabicName,
                    EnglishName = Info.EnglishName,
                    Score = Info.Score

                };
                // The copy is wrapped in ImpactTypeSeverityModelReq, the same type the POST
                // overload binds, so the form and its submission share one model shape.
                return PartialView(new ImpactTypeSeverityModelReq() { ImpactTypeSeverity = ImpactTypeSeverity });
            }
            // Reached only when the service returns null for a present Id. The Id is appended to
            // the text, so Id 7 gives "No Data Related to Id = 7".
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        /// <summary>
        /// Replies with JSON instead of a view. The anti-forgery attribute rejects any post that
        /// lacks the token issued with the form. Modal.ImpactTypeSeverity must be posted, since its
        /// fields are read directly.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditImpactTypeSeverity(ImpactTypeSeverityModelReq Modal)
        {

            // The request is built only from the posted Id, names and score. Whatever else the form
            // posts is not forwarded to the service.
            UpdateImpactTypeSeverityReq req = new UpdateImpactTypeSeverityReq()
            {
                Id = Modal.ImpactTypeSeverity.Id,
                ArabicName = Modal.ImpactTypeSeverity.ArabicName,
                EnglishName = Modal.ImpactTypeSeverity.EnglishName,
                Score = Modal.ImpactTypeSeverity.Score,
            };

            // The service's boolean is the only outcome signal; an exception from the task is not
            // caught here and escapes the action.
            var ImpactTypeSeverityRes = _masterTableService.UpdateImpactTypeSeverity(req).Result;

            if (ImpactTypeSeverityRes)
            {
                // Status is the enum member's name as a string, so clients compare text, not a
                // number. Msg comes from string.Format filling the SaveSuccessMsg template with
                // the ImpactTypeSeverity text.
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("SaveSuccess"), Msg = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactTypeSeverity")) });

            }
            else
            {
                // The error reply names no table, so the same title and message serve every failed
                // save in this controller.
                return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

            }
        }

        /// <summary>
        /// Id is a non-nullable int, so a post without a usable Id fails during parameter binding
        /// and this body never runs.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteImpactTypeSeverity(Int32 Id)
        {

            // Only a true result takes the success reply; false falls through to the error reply
            // below.
            var Res = _masterTableService.DeleteImpactTypeSeverity(Id).Result;

            if (Res)
            {
                // Delete success fills the DeleteSuccessMsg template with the "ImpactTypeSeverity"
                // resource text.
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("DeleteSuccess"), Msg = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("ImpactTypeSeverity")) });

            }

            // Failed deletes reuse the save-failure title and message, the same reply the create
            // and update actions give.
            return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

        }


        /// <summary>
        /// Read-only view of one severity row, guarded like the edit GET.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsImpactTypeSeverity(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var Info = _masterTableService.GetImpactTypeSeverity(Id.Value).Result;
            if (Info != null)
            {
                // Unlike the edit GET, the service object goes to the view as it is, so every
                // field it carries is available there, not only the Id, names and score.
                return PartialView(Info);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        #endregion

        #region Impact Asset
        /// <summary>
        /// Returns the full asset page; the Index, ReqIndex and Print actions below return
        /// partials.
        /// </summary>
        [HttpGet]
        public ActionResult ImpactAssetDashboard()
        {
            return View();
        }

        /// <summary>
        /// Has no verb attribute, so it answers any HTTP method. The first search state has an
        /// empty filter header, 20 rows per page and page index 1.
        /// </summary>
        public ActionResult ImpactAssetIndex()
        {
            var Modal = new ImpactAssetSearchModel() { ImpactAsset = new ImpactAssetHeader(), PageSize = 20, PageIndex = 1 };
            return PartialView(Modal);
        }

        /// <summary>
        /// Also verb-neutral. It fills the list partial with the asset list from the service plus
        /// the paging values of the posted model.
        /// </summary>
        public async Task<ActionResult> ImpactAssetReqIndex(ImpactAssetSearchModel Modal)
        {
            // A post with no filter fields leaves the header null, and an empty one takes its
            // place.
            if (Modal.ImpactAsset == null)
            {
                Modal.ImpactAsset = new ImpactAssetHeader();
            }

            // Awaited rather than blocked on, so the request thread is released while the list
            // loads. Each ReqIndex action in this file does the same, while most other service
            // calls use .Result.
            IEnumerable<ImpactAssetHeader> ImpactAsset = await _masterTableService.GetImpactAsset();
            // Paging values pass through unchecked. A post with PageSize 50 and PageIndex 3
            // reaches the view as 50 and 3, and zero or negative values pass the same way.
            var Result = new ImpactAssetModel()
            {
                ImpactAssetList = ImpactAsset,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(Result);
        }

        /// <summary>
        /// Loads the same rows as ReqIndex but blocks on .Result. No paging values are set on the
        /// result, so the view gets ImpactAssetModel's own defaults for them.
        /// </summary>
        public async Task<ActionResult> PrintImpactAssetReqIndex(ImpactAssetSearchModel Modal)
        {
            if (Modal.ImpactAsset == null)
            {
                Modal.ImpactAsset = new ImpactAssetHeader();
            }

            var ImpactAsset = _masterTableService.GetImpactAsset().Result;
            var Result = new ImpactAssetModel()
            {
                ImpactAssetList = ImpactAsset,
            };
            return PartialView(Result);
        }


        /// <summary>
        /// Returns the empty create page; its submission goes to the POST overload below.
        /// </summary>
        [HttpGet]
        public ActionResult CreateImpactAsset()
        {
            return View();
        }
        /// <summary>
        /// Creates an asset from the posted names and score, with no Id. If Modal.ImpactAsset binds
        /// as null, reading its fields throws before the service is called.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateImpactAsset(ImpactAssetModelReq Modal)
        {

            CreateImpactAssetReq req = new CreateImpactAssetReq()
            {
                ArabicName = Modal.ImpactAsset.ArabicName,
                EnglishName = Modal.ImpactAsset.EnglishName,
                Score = Modal.ImpactAsset.Score,
            };

            // Blocks on the create task. True selects the success reply and false the error reply,
            // while a faulted task escapes the action.
            var ImpactAssetRes = _masterTableService.CreateImpactAsset(req).Result;

            if (ImpactAssetRes)
            {
                // The success text names the table through the ImpactAsset message key, the same
                // key the edit and delete replies use.
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("SaveSuccess"), Msg = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactAsset")) });

            }
            else
            {
                return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

            }
        }

        /// <summary>
        /// Loads an asset for editing with the same Id checks, blocking lookup and exceptions as
        /// the severity edit GET.
        /// </summary>
        [HttpGet]
        public ActionResult EditImpactAsset(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var Info = _masterTableService.GetImpactAsset(Id.Value).Result;
            if (Info != null)
            {
                // Copies the Id, names and score only into the form entity.
                var ImpactAsset = new ImpactAsset()
                {
                    Id = Info.Id,
                    ArabicName = Info.ArabicName,
                    EnglishName = Info.EnglishName,
                    Score = Info.Score

                };
                return PartialView(new ImpactAssetModelReq() { ImpactAsset = ImpactAsset });
            }
            // Example: Id 12 with no matching asset gives "No Data Related to Id = 12".
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditImpactAsset(ImpactAssetModelReq Modal)
        {

            // Update request carries the Id, names and score from the posted form.
            UpdateImpactAssetReq req = new UpdateImpactAssetReq()
            {
                Id = Modal.ImpactAsset.Id,
                ArabicName = Modal.ImpactAsset.ArabicName,
                EnglishName = Modal.ImpactAsset.EnglishName,
                Score = Modal.ImpactAsset.Score,
            };

            // Only the boolean result is inspected; an exception from the update is not caught.
            var ImpactAssetRes = _masterTableService.UpdateImpactAsset(req).Result;

            if (ImpactAssetRes)
            {
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("SaveSuccess"), Msg = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactAsset")) });

            }
            else
            {
                return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

            }
        }

        /// <summary>
        /// Deletes one asset by Id. A post without a usable Id fails at binding before this body.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteImpactAsset(Int32 Id)
        {

            var Res = _masterTableService.DeleteImpactAsset(Id).Result;

            if (Res)
            {
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("DeleteSuccess"), Msg = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("ImpactAsset")) });

            }

            return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

        }


        /// <summary>
        /// Read-only asset view. The service object is passed on unchanged, without the
        /// field-by-field copy the edit GET makes.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsImpactAsset(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var Info = _masterTableService.GetImpactAsset(Id.Value).Result;
            if (Info != null)
            {
                return PartialView(Info);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        #endregion

        #region Published Externally
        /// <summary>
        /// Full page for the published-externally list; the actions that follow return partials.
        /// </summary>
        [HttpGet]
        public ActionResult PublishedExternallyDashboard()
        {
            return View();
        }

        public ActionResult PublishedExternallyIndex()
        {
            var Modal = new PublishedExternallySearchModel() { PublishedExternally = new PublishedExternallyHeader(), PageSize = 20, PageIndex = 1 };
            return PartialView(Modal);
        }

        /// <summary>
        /// Loads the full list and passes the posted PageSize and PageIndex on as they are, so 20
        /// and 2 stay 20 and 2.
        /// </summary>
        public async Task<ActionResult> PublishedExternallyReqIndex(PublishedExternallySearchModel Modal)
        {
            if (Modal.PublishedExternally == null)
            {
                Modal.PublishedExternally = new PublishedExternallyHeader();
            }

            IEnumerable<PublishedExternallyHeader> PublishedExternally = await _masterTableService.GetPublishedExternally();
            var Result = new PublishedExternallyModel()
            {
                PublishedExternallyList = PublishedExternally,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(Result);
        }

        /// <summary>
        /// Same rows as ReqIndex, for printing. It blocks on the list call and copies no paging
        /// values into the result.
        /// </summary>
        public async Task<ActionResult> PrintPublishedExternallyReqIndex(PublishedExternallySearchModel Modal)
        {
            if (Modal.PublishedExternally == null)
            {
                Modal.PublishedExternally = new PublishedExternallyHeader();
            }

            var PublishedExternally = _masterTableService.GetPublishedExternally().Result;
            var Result = new PublishedExternallyModel()
            {
                PublishedExternallyList = PublishedExternally,
            };
            return PartialView(Result);
        }


        [HttpGet]
        public ActionResult CreatePublishedExternally()
        {
            return View();
        }
        /// <summary>
        /// Builds the create request from the posted names and score, with no Id. A null
        /// Modal.PublishedExternally throws before the service call.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreatePublishedExternally(PublishedExternallyModelReq Modal)
        {

            CreatePublishedExternallyReq req = new CreatePublishedExternallyReq()
            {
                ArabicName = Modal.PublishedExternally.ArabicName,
                EnglishName = Modal.PublishedExternally.EnglishName,
                Score = Modal.PublishedExternally.Score,
            };

            // The service's boolean picks the JSON reply below; an exception from the task is not
            // caught and leaves the action.
            var PublishedExternallyRes = _masterTableService.CreatePublishedExternally(req).Result;

            if (PublishedExternallyRes)
            {
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("SaveSuccess"), Msg = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("PublishedExternally")) });

            }
            else
            {
                return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

            }
        }

        /// <summary>
        /// Loads one row for the edit form. A null Id or a missing row throws instead of returning
        /// a view.
        /// </summary>
        [HttpGet]
        public ActionResult EditPublishedExternally(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var Info = _masterTableService.GetPublishedExternally(Id.Value).Result;
            if (Info != null)
            {
                // Copies only the Id, names and score from the loaded row into a new form entity,
                // so no other field reaches the form.
                var PublishedExternally = new PublishedExternally()
                {
                    Id = Info.Id,
                    ArabicName = Info.ArabicName,
                    EnglishName = Info.EnglishName,
                    Score = Info.Score

                };
                return PartialView(new PublishedExternallyModelReq() { PublishedExternally = PublishedExternally });
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditPublishedExternally(PublishedExternallyModelReq Modal)
        {

            // Only the posted Id, names and score go to the service; any other posted field is
            // dropped.
            UpdatePublishedExternallyReq req = new UpdatePublishedExternallyReq()
            {
                Id = Modal.PublishedExternally.Id,
                ArabicName = Modal.PublishedExternally.ArabicName,
                EnglishName = Modal.PublishedExternally.EnglishName,
                Score = Modal.PublishedExternally.Score,
            };

            var PublishedExternallyRes = _masterTableService.UpdatePublishedExternally(req).Result;

            if (PublishedExternallyRes)
            {
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("SaveSuccess"), Msg = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("PublishedExternally")) });

            }
            else
            {
                return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

            }
        }

        /// <summary>
        /// Deletes by a non-nullable Id, so a post without one fails at binding.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeletePublishedExternally(Int32 Id)
        {

            var Res = _masterTableService.DeletePublishedExternally(Id).Result;

            if (Res)
            {
                // On success Msg fills the DeleteSuccessMsg template with the PublishedExternally
                // text.
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("DeleteSuccess"), Msg = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("PublishedExternally")) });

            }

            return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

        }


        /// <summary>
        /// Read-only view; the service object is handed to it unchanged.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsPublishedExternally(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var Info = _masterTableService.GetPublishedExternally(Id.Value).Result;
            if (Info != null)
            {
                return PartialView(Info);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        #endregion

        #region RootCause
        /// <summary>
        /// Full root-cause page; the Index, ReqIndex and Print actions that follow return partials.
        /// </summary>
        [HttpGet]
        public ActionResult RootCauseDashboard()
        {
            return View();
        }

        public ActionResult RootCauseIndex()
        {
            var Modal = new RootCauseSearchModel() { RootCause = new RootCauseHeader(), PageSize = 20, PageIndex = 1 };
            return PartialView(Modal);
        }

        /// <summary>
        /// Verb-neutral list partial: the full root-cause list plus the posted paging values,
        /// unchecked.
        /// </summary>
        public async Task<ActionResult> RootCauseReqIndex(RootCauseSearchModel Modal)
        {
            if (Modal.RootCause == null)
            {
                Modal.RootCause = new RootCauseHeader();
            }

            IEnumerable<RootCauseHeader> RootCause = await _masterTableService.GetRootCause();
            var Result = new RootCauseModel()
            {
                RootCauseList = RootCause,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(Result);
        }

        /// <summary>
        /// Blocks on the list call and leaves the paging values unset on the result model.
        /// </summary>
        public async Task<ActionResult> PrintRootCauseReqIndex(RootCauseSearchModel Modal)
        {
            if (Modal.RootCause == null)
            {
                Modal.RootCause = new RootCauseHeader();
            }

            var RootCause = _masterTableService.GetRootCause().Result;
            var Result = new RootCauseModel()
            {
                RootCauseList = RootCause,
            };
            return PartialView(Result);
        }


        [HttpGet]
        public ActionResult CreateRootCause()
        {
            return View();
        }
        /// <summary>
        /// Creates a root cause from the two posted names only; unlike assets and severities, no
        /// score is sent.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateRootCause(RootCauseModelReq Modal)
        {

            CreateRootCauseReq req = new CreateRootCauseReq()
            {
                ArabicName = Modal.RootCause.ArabicName,
                EnglishName = Modal.RootCause.EnglishName
            };

            // Blocks on the create task; the boolean chooses between the two replies below.
            var RootCauseRes = _masterTableService.CreateRootCause(req).Result;

            if (RootCauseRes)
            {
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("SaveSuccess"), Msg = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RootCause")) });

            }
            else
            {
                return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

            }
        }

        /// <summary>
        /// Loads one root cause for editing, throwing on a null Id or a missing row.
        /// </summary>
        [HttpGet]
        public ActionResult EditRootCause(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var Info = _masterTableService.GetRootCause(Id.Value).Result;
            if (Info != null)
            {
                // Form entity holds only the Id and the two names, since root causes carry no score.
                var RootCause = new RootCause()
                {
                    Id = Info.Id,
                    ArabicName = Info.ArabicName,
                    EnglishName = Info.EnglishName
                };
                // The copy is wrapped in RootCauseModelReq, the type the POST overload binds.
                return PartialView(new RootCauseModelReq() { RootCause = RootCause });
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditRootCause(RootCauseModelReq Modal)
        {

            // Update sends only the Id and the two names.
            UpdateRootCauseReq req = new UpdateRootCauseReq()
            {
                Id = Modal.RootCause.Id,
                ArabicName = Modal.RootCause.ArabicName,
                EnglishName = Modal.RootCause.EnglishName
            };

            var RootCauseRes = _masterTableService.UpdateRootCause(req).Result;

            if (RootCauseRes)
            {
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("SaveSuccess"), Msg = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("RootCause")) });

            }
            else
            {
                return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

            }
        }

        /// <summary>
        /// Deletes one root cause; a missing Id fails at binding before this body.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteRootCause(Int32 Id)
        {

            var Res = _masterTableService.DeleteRootCause(Id).Result;

            if (Res)
            {
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("DeleteSuccess"), Msg = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("RootCause")) });

            }

            return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

        }


        /// <summary>
        /// Read-only root-cause view, guarded like the edit GET.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsRootCause(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var Info = _masterTableService.GetRootCause(Id.Value).Result;
            if (Info != null)
            {
                return PartialView(Info);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        #endregion

        #region Attack Status
        /// <summary>
        /// Full attack-status page; the actions that follow return partials.
        /// </summary>
        [HttpGet]
        public ActionResult AttackStatusDashboard()
        {
            return View();
        }

        public ActionResult AttackStatusIndex()
        {
            var Modal = new AttackStatusSearchModel() { AttackStatus = new AttackStatusHeader(), PageSize = 20, PageIndex = 1 };
            return PartialView(Modal);
        }

        /// <summary>
        /// Loads every attack status and passes the posted PageSize and PageIndex through
        /// unchanged.
        /// </summary>
        public async Task<ActionResult> AttackStatusReqIndex(AttackStatusSearchModel Modal)
        {
            if (Modal.AttackStatus == null)
            {
                Modal.AttackStatus = new AttackStatusHeader();
            }

            IEnumerable<AttackStatusHeader> AttackStatusList = await _masterTableService.GetAttackStatus();
            var Result = new AttackStatusModel()
            {
                AttackStatusList = AttackStatusList,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(Result);
        }

        /// <summary>
        /// Blocks on the service call and sets no paging values on the result.
        /// </summary>
        public async Task<ActionResult> PrintAttackStatusReqIndex(AttackStatusSearchModel Modal)
        {
            if (Modal.AttackStatus == null)
            {
                Modal.AttackStatus = new AttackStatusHeader();
            }

            var AttackStatusList = _masterTableService.GetAttackStatus().Result;
            var Result = new AttackStatusModel()
            {
                AttackStatusList = AttackStatusList,
            };
            return PartialView(Result);
        }


        [HttpGet]
        public ActionResult CreateAttackStatus()
        {
            return View();
        }
        /// <summary>
        /// Creates an attack status from the two names only. A null Modal.AttackStatus throws while
        /// the request is built.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateAttackStatus(AttackStatusModelReq Modal)
        {

            CreateAttackStatusReq req = new CreateAttackStatusReq()
            {
                ArabicName = Modal.AttackStatus.ArabicName,
                EnglishName = Modal.AttackStatus.EnglishName
            };

            // True gives the Success reply and false the Error reply; a faulted task escapes the
            // action.
            var AttackStatusRes = _masterTableService.CreateAttackStatus(req).Result;

            if (AttackStatusRes)
            {
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("SaveSuccess"), Msg = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("AttackStatus")) });

            }
            else
            {
                return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

            }
        }

        /// <summary>
        /// Loads an attack status for editing, with the same null-Id and missing-row exceptions as
        /// the other edit GETs.
        /// </summary>
        [HttpGet]
        public ActionResult EditAttackStatus(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var Info = _masterTableService.GetAttackStatus(Id.Value).Result;
            if (Info != null)
            {
                // Form entity holds only the Id and the two names.
                var AttackStatus = new AttackStatus()
                {
                    Id = Info.Id,
                    ArabicName = Info.ArabicName,
                    EnglishName = Info.EnglishName
                };
                return PartialView(new AttackStatusModelReq() { AttackStatus = AttackStatus });
            }
            // For example, Id 5 with no row gives "No Data Related to Id = 5".
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditAttackStatus(AttackStatusModelReq Modal)
        {

            // Update sends only the Id and the two names.
            UpdateAttackStatusReq req = new UpdateAttackStatusReq()
            {
                Id = Modal.AttackStatus.Id,
                ArabicName = Modal.AttackStatus.ArabicName,
                EnglishName = Modal.AttackStatus.EnglishName
            };

            // Only the boolean result is checked here.
            var AttackStatusRes = _masterTableService.UpdateAttackStatus(req).Result;

            if (AttackStatusRes)
            {
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("SaveSuccess"), Msg = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("AttackStatus")) });

            }
            else
            {
                return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

            }
        }

        /// <summary>
        /// Deletes one attack status by Id, with the anti-forgery check and binding rule of the
        /// other deletes.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteAttackStatus(Int32 Id)
        {

            var Res = _masterTableService.DeleteAttackStatus(Id).Result;

            if (Res)
            {
                return Json(new { Status = enAjaxRequestStatus.Success.ToString(), res = true, title = EA.GetMessage("DeleteSuccess"), Msg = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("AttackStatus")) });

            }

            return Json(new { Status = enAjaxRequestStatus.Error.ToString(), res = true, title = EA.GetMessage("SaveFailed"), Msg = EA.GetMessage("TryAgainMsg") });

        }


        /// <summary>
        /// Read-only view of one attack status; the service object is handed to the view as it is.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsAttackStatus(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var Info = _masterTableService.GetAttackStatus(Id.Value).Result;
            if (Info != null)
            {
                return PartialView(Info);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        #endregion

        #region Impact Incident
        /// <summary>
        /// Full impact-incident page; the Index, ReqIndex and Print actions below return partials.
        /// </summary>
        [HttpGet]
        public ActionResult ImpactIncidentDashboard()
        {
            return View();
        }

        public ActionResult ImpactIncidentIndex()
        {
            // First search state: empty filter header, page size 20, page index 1.
            var Modal = new ImpactIncidentSearchModel() { ImpactIncident = new ImpactIncidentHeader(), PageSize = 20, PageIndex = 1 };
            return PartialView(Modal);
        }

        /// <summary>
        /// Verb-neutral list partial. It loads every impact incident and passes the posted paging
        /// values on unchanged.
        /// </summary>
        public async Task<ActionResult> ImpactIncidentReqIndex(ImpactIncidentSearchModel Modal)
        {
            if (Modal.ImpactIncident == null)
            {
                Modal.ImpactIncident = new ImpactIncidentHeader();
            }

            IEnumerable<ImpactIncidentHeader> ImpactIncident = await _masterTableService.GetImpactIncident();
            var Result = new ImpactIncidentModel()
            {
                ImpactIncidentList = ImpactIncident,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(Result);
        }

        /// <summary>
        /// Blocks on the service call and sets no paging values, so the view gets the full list.
        /// </summary>
        public async Task<ActionResult> PrintImpactIncidentReqIndex(ImpactIncidentSearchModel Modal)
        {
            if (Modal.ImpactIncident == null)
            {
                Modal.ImpactIncident = new ImpactIncidentHeader();
            }

            var ImpactIncident = _masterTableService.GetImpactIncident().Result;
            var Result = new ImpactIncidentModel()
            {
                ImpactIncidentList = ImpactIncident,
            };
            return PartialView(Result);
        }


        /// <summary>
        /// Returns the empty create page for an impact incident.
        /// </summary>
        [HttpGet]
        public ActionResult CreateImpactIncident()
        {
            return View();
        }
        #endregion



    }
}
