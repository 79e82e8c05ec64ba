/*
 * Serves the lookup lists kept by _masterTableService, whose entries shown here are an Id plus an
 * Arabic and an English name. A list region has up to four kinds of action. A dashboard view and
 * an index partial start a search model at page 1 with 20 per page. A ReqIndex action fetches the
 * whole list into a list model, and a print variant does the same without page values. Writes copy
 * a posted form model into a create or update request; the service returns a bool, and the action
 * answers with JSON carrying StatusCode, Result, MsgTitle and MsgBody. Reads by Id throw when the
 * Id is null or no entry is found.
 */
using Ivanti.BusinessEntites;
using Ivanti.Services;
using ZaltaNia.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;

namespace ZaltaNia.Controllers
{
    // The lists SupportType (from its create form), AssignedTeam, ImpactLevel, Collection, Category and
    // IvantiMessages (up to its create form).
    public partial class MasterTableController : BaseController
    {
        #region Support_Type

        /// <summary>
        /// The GET and POST forms of CreateSupportType share one name, and the HttpGet and HttpPost
        /// attributes decide which one a request reaches. This one returns a full view with no
        /// model, unlike the partial views returned by the edit and details actions.
        /// </summary>
        [HttpGet]
        public ActionResult CreateSupportType()
        {
            return View();
        }

        /// <summary>
        /// Runs only when the post carries a valid anti-forgery token; without it the filter throws
        /// before this body runs. The form must bind Modal.SupportType, because its names are read
        /// directly.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateSupportType(SupportTypeModelReq Modal)
        {
            // The create request gets only the two names, so any Id posted with the form is not
            // passed on.
            var req = new CreateSupportTypeReq
            {
                ArabicName = Modal.SupportType.ArabicName,
                EnglishName = Modal.SupportType.EnglishName
            };

            // Reading .Result blocks until the service task finishes. True means saved and false
            // means not saved. An exception inside the task reaches this action wrapped in an
            // AggregateException rather than as a JSON reply.
            var ret = _masterTableService.CreateSupportType(req).Result;
            if (ret)
            {
                // StatusCode is the enum's integer value sent as text, not its name. The
                // SaveSuccessMsg text is used as a format string with the SupportType text as
                // argument {0}, so a template holding {0} gets the entity text inserted there.
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveSuccess"), MsgBody = (string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("SupportType"))) });
            }

            // A false from the service lands here. The body is the general TryAgainMsg text with
            // no entity name, and the object has the same four members as the success reply.
            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult EditSupportType(int? Id)
        {
            // Id is nullable, so a request with no id value or a non-numeric one binds to null
            // instead of failing in model binding. Such a request then ends here with an exception
            // and no view.
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // A null result from this lookup means no entry has the given Id; any other result is
            // copied into the form model below.
            var result = _masterTableService.GetSupportType(Id.Value).Result;
            if (result != null)
            {
                // The form model is built from just the Id and the two names of the stored entry.
                var supportType = new Models.SupportType
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };

                var model = new SupportTypeModelReq();
                model.SupportType = supportType;

                // With no view name given, the partial view named after the action,
                // EditSupportType, renders the form model.
                return PartialView(model);
            }
            // Reached only when the lookup returned null, so an Id with no stored entry, such as
            // 999 in an empty table, ends in an exception rather than an empty form.
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditSupportType(SupportTypeModelReq Modal)
        {
            // The Id and the two names are passed to the update request.
            var req = new UpdateSupportTypeReq
            {
                Id = Modal.SupportType.Id,
                ArabicName = Modal.SupportType.ArabicName,
                EnglishName = Modal.SupportType.EnglishName
            };

            // Which entry changes depends only on the posted Id. The edit form therefore has to
            // send back the Id it received from the GET action. The bool result picks the reply in
            // the same way as in create.
            var ret = _masterTableService.UpdateSupportType(req).Result;
            if (ret)
            {
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveSuccess"), MsgBody = (string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("SupportType"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteSupportType(int Id)
        {
            // Id is a non-nullable int, so a post without it fails in model binding before this
            // line runs. The service's bool alone decides between the two replies.
            var ret = _masterTableService.DeleteSupportType(Id).Result;
            if (ret)
            {
                // The body is formatted with the entity name, as the save messages are.
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("DeleteSuccess"), MsgBody = (string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("SupportType"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        /// <summary>
        /// Renders the service entity itself, unlike edit, which first copies the Id and names into a form
        /// model.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsSupportType(int? Id)
        {
            // Same Id rules as the edit GET: a null Id or a null lookup result throws, and only a
            // found entry reaches the view.
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetSupportType(Id.Value).Result;
            if (result != null)
            {
                return PartialView(result);
            }

            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        #endregion Support_Type

        #region Assigned_Team

        /// <summary>
        /// Returns the full AssignedTeam page with no model; the list data is produced by the
        /// AssignedTeamReqIndex action.
        /// </summary>
        [HttpGet]
        public ActionResult AssignedTeamDashboard()
        {
            return View();
        }

        /// <summary>
        /// Has no verb attribute, so both GET and POST requests reach it. It returns a search model
        /// with a non-null header and starting paging values.
        /// </summary>
        public ActionResult AssignedTeamIndex()
        {
            var searchModel = new AssignedTeamSearchModel();
            searchModel.AssignedTeam = new AssignedTeamHeader();
            // So the first render asks for page 1 with 20 entries per page.
            searchModel.PageSize = 20;
            searchModel.PageIndex = 1;
            return PartialView(searchModel);
        }

        /// <summary>
        /// Binds an AssignedTeamSearchModel from the request values and awaits the list, so the
        /// request thread is not held while the service works.
        /// </summary>
        public async Task<ActionResult> AssignedTeamReqIndex(AssignedTeamSearchModel Modal)
        {
            if (Modal.AssignedTeam == null)
            {
                Modal.AssignedTeam = new AssignedTeamHeader();
            }

            // GetAssignedTeam is called without arguments, so the whole list is fetched on each
            // request.
            IEnumerable<AssignedTeamHeader> assignedTeamList = await _masterTableService.GetAssignedTeam();
            // PageSize and PageIndex are copied unchanged. For example, a request with PageIndex 3
            // and PageSize 20 hands the view the full list together with those two numbers; no
            // slicing to one page happens in this action.
            var AssignedTeamModel = new AssignedTeamModel
            {
                AssignedTeamList = assignedTeamList,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(AssignedTeamModel);
        }

        /// <summary>
        /// Print form of AssignedTeamReqIndex. It fetches the same list, but the model gets no
        /// PageSize or PageIndex, so those keep the list model's defaults.
        /// </summary>
        public async Task<ActionResult> PrintAssignedTeamReqIndex(AssignedTeamSearchModel Modal)
        {
            if (Modal.AssignedTeam == null)
            {
                Modal.AssignedTeam = new AssignedTeamHeader();
            }

            // The list is read through .Result, which blocks the request thread until the service
            // task finishes.
            IEnumerable<AssignedTeamHeader> assignedTeamList = _masterTableService.GetAssignedTeam().Result;
            var AssignedTeamModel = new AssignedTeamModel
            {
                AssignedTeamList = assignedTeamList
            };
            return PartialView(AssignedTeamModel);
        }

        /// <summary>
        /// Returns the full create view for an AssignedTeam. The POST action of the same name below
        /// takes the submitted form.
        /// </summary>
        [HttpGet]
        public ActionResult CreateAssignedTeam()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateAssignedTeam(AssignedTeamModelReq Modal)
        {
            // Only the two names go to the service; a posted Id is not copied.
            var req = new CreateAssignedTeamReq
            {
                ArabicName = Modal.AssignedTeam.ArabicName,
                EnglishName = Modal.AssignedTeam.EnglishName
            };

            // The service reports success as a bool. A fault inside its task is rethrown by
            // .Result as an AggregateException and is not turned into a JSON reply.
            var ret = _masterTableService.CreateAssignedTeam(req).Result;
            if (ret)
            {
                // The success body puts the AssignedTeam text into the SaveSuccessMsg template
                // through string.Format.
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveSuccess"), MsgBody = (string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("AssignedTeam"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult EditAssignedTeam(int? Id)
        {
            // The null check runs before any service call, so a missing Id never reaches
            // GetAssignedTeam.
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // The Id overload of GetAssignedTeam returns one entry or null. The overload without
            // arguments returns the whole list used by the index actions.
            var result = _masterTableService.GetAssignedTeam(Id.Value).Result;
            if (result != null)
            {
                // Only the Id and the two names reach the form model.
                var assignedTeam = new Models.AssignedTeam
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };

                var model = new AssignedTeamModelReq();
                model.AssignedTeam = assignedTeam;

                // Renders the partial view named EditAssignedTeam with the new form model.
                return PartialView(model);
            }
            // No entry exists for the Id, so the action throws and the caller gets an error
            // response rather than a form.
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditAssignedTeam(AssignedTeamModelReq Modal)
        {
            // The update request is built from the posted Id and names only.
            var req = new UpdateAssignedTeamReq
            {
                Id = Modal.AssignedTeam.Id,
                ArabicName = Modal.AssignedTeam.ArabicName,
                EnglishName = Modal.AssignedTeam.EnglishName
            };

            // UpdateAssignedTeam's bool alone selects the reply, and the response does not echo
            // the updated entry.
            var ret = _masterTableService.UpdateAssignedTeam(req).Result;
            if (ret)
            {
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveSuccess"), MsgBody = (string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("AssignedTeam"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteAssignedTeam(int Id)
        {
            // The Id goes straight to the service with no lookup first. Whether an unknown Id
            // counts as success is decided by DeleteAssignedTeam's result.
            var ret = _masterTableService.DeleteAssignedTeam(Id).Result;
            if (ret)
            {
                // Delete uses the DeleteSuccess and DeleteSuccessMsg keys, with the AssignedTeam
                // text as the format argument.
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("DeleteSuccess"), MsgBody = (string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("AssignedTeam"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult DetailsAssignedTeam(int? Id)
        {
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // This is the same lookup the edit GET uses; here the service entity goes to the
            // partial view unchanged.
            var result = _masterTableService.GetAssignedTeam(Id.Value).Result;
            if (result != null)
            {
                return PartialView(result);
            }

            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        #endregion Assigned_Team

        #region Impact_Level

        /// <summary>
        /// Entry page for ImpactLevel; it renders with no model.
        /// </summary>
        [HttpGet]
        public ActionResult ImpactLevelDashboard()
        {
            return View();
        }

        /// <summary>
        /// Starts the ImpactLevel search with a non-null ImpactLevelHeader, page 1 and 20 per page,
        /// returned as a partial view.
        /// </summary>
        public ActionResult ImpactLevelIndex()
        {
            var searchModel = new ImpactLevelSearchModel();
            searchModel.ImpactLevel = new ImpactLevelHeader();
            searchModel.PageSize = 20;
            searchModel.PageIndex = 1;
            return PartialView(searchModel);
        }

        /// <summary>
        /// Awaits GetImpactLevel and wraps its result together with the requested page values.
        /// </summary>
        public async Task<ActionResult> ImpactLevelReqIndex(ImpactLevelSearchModel Modal)
        {
            if (Modal.ImpactLevel == null)
            {
                Modal.ImpactLevel = new ImpactLevelHeader();
            }

            // If the service returns an empty list, the model is still built with it and with the
            // page values.
            IEnumerable<ImpactLevelHeader> impactLevelList = await _masterTableService.GetImpactLevel();
            var ImpactLevelModel = new ImpactLevelModel
            {
                ImpactLevelList = impactLevelList,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(ImpactLevelModel);
        }

        /// <summary>
        /// Returns the same list as ImpactLevelReqIndex without page values, through the partial
        /// view named PrintImpactLevelReqIndex.
        /// </summary>
        public async Task<ActionResult> PrintImpactLevelReqIndex(ImpactLevelSearchModel Modal)
        {
            if (Modal.ImpactLevel == null)
            {
                Modal.ImpactLevel = new ImpactLevelHeader();
            }

            IEnumerable<ImpactLevelHeader> impactLevelList = _masterTableService.GetImpactLevel().Result;
            var ImpactLevelModel = new ImpactLevelModel
            {
                ImpactLevelList = impactLevelList
            };
            return PartialView(ImpactLevelModel);
        }

        [HttpGet]
        public ActionResult CreateImpactLevel()
        {
            // Full create view with no model; the POST overload below handles the submitted form.
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateImpactLevel(ImpactLevelModelReq Modal)
        {
            // As in the other create actions, only the Arabic and English names are carried; the
            // Id is not.
            var req = new CreateImpactLevelReq
            {
                ArabicName = Modal.ImpactLevel.ArabicName,
                EnglishName = Modal.ImpactLevel.EnglishName
            };

            // A false result falls through to the error reply below. An exception from the service
            // is not caught here.
            var ret = _masterTableService.CreateImpactLevel(req).Result;
            if (ret)
            {
                // Success reply, with the ImpactLevel text as the argument of the SaveSuccessMsg
                // template.
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveSuccess"), MsgBody = (string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactLevel"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult EditImpactLevel(int? Id)
        {
            if (Id == null)
            {
                // A null Id stops here before any lookup.
                throw new ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetImpactLevel(Id.Value).Result;
            if (result != null)
            {
                // Three fields are copied into Models.ImpactLevel. Anything else on the service
                // entity does not reach the edit form.
                var impactLevel = new Models.ImpactLevel
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };

                var model = new ImpactLevelModelReq();
                model.ImpactLevel = impactLevel;

                // The form model goes to the partial view named EditImpactLevel.
                return PartialView(model);
            }
            // An Id with no entry ends the request with an exception instead of a view.
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditImpactLevel(ImpactLevelModelReq Modal)
        {
            // Only the Id and the names are sent to the update.
            var req = new UpdateImpactLevelReq
            {
                Id = Modal.ImpactLevel.Id,
                ArabicName = Modal.ImpactLevel.ArabicName,
                EnglishName = Modal.ImpactLevel.EnglishName
            };

            // The update's bool picks the JSON reply. An Id that no longer exists is reported
            // however UpdateImpactLevel reports it.
            var ret = _masterTableService.UpdateImpactLevel(req).Result;
            if (ret)
            {
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveSuccess"), MsgBody = (string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactLevel"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        /// <summary>
        /// Deleting needs the anti-forgery token. The success text is built from "ImpactLevel".
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteImpactLevel(int Id)
        {
            // As in the other delete actions, Id binds as a plain int, so a post without it fails
            // before this line runs.
            var ret = _masterTableService.DeleteImpactLevel(Id).Result;
            if (ret)
            {
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("DeleteSuccess"), MsgBody = (string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("ImpactLevel"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult DetailsImpactLevel(int? Id)
        {
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // Details uses the same Id lookup as the edit GET and renders the found entity as it
            // is.
            var result = _masterTableService.GetImpactLevel(Id.Value).Result;
            if (result != null)
            {
                return PartialView(result);
            }

            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        #endregion Impact_Level

        #region Collection

        /// <summary>
        /// Entry page for Collection, returned as a full view with no model.
        /// </summary>
        [HttpGet]
        public ActionResult CollectionDashboard()
        {
            return View();
        }

        /// <summary>
        /// Initial search state for Collection: an empty header, page 1 and 20 per page, returned
        /// as a partial view.
        /// </summary>
        public ActionResult CollectionIndex()
        {
            var searchModel = new CollectionSearchModel();
            searchModel.Collection = new CollectionHeader();
            searchModel.PageSize = 20;
            searchModel.PageIndex = 1;
            return PartialView(searchModel);
        }

        /// <summary>
        /// Unlike the print variant, this action awaits the service, so the thread is released
        /// while the list loads.
        /// </summary>
        public async Task<ActionResult> CollectionReqIndex(CollectionSearchModel Modal)
        {
            if (Modal.Collection == null)
            {
                Modal.Collection = new CollectionHeader();
            }

            // Fetches the full Collection list; no search or paging arguments are passed to the
            // service.
            IEnumerable<CollectionHeader> collectionList = await _masterTableService.GetCollection();
            // The list model holds the full list plus the two page numbers from the request.
            var CollectionModel = new CollectionModel
            {
                CollectionList = collectionList,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(CollectionModel);
        }

        /// <summary>
        /// Print variant: it fetches the same list but sets no page values on the model.
        /// </summary>
        public async Task<ActionResult> PrintCollectionReqIndex(CollectionSearchModel Modal)
        {
            if (Modal.Collection == null)
            {
                Modal.Collection = new CollectionHeader();
            }

            // Blocks on .Result instead of awaiting, so the request thread waits for the list.
            IEnumerable<CollectionHeader> collectionList = _masterTableService.GetCollection().Result;
            var CollectionModel = new CollectionModel
            {
                CollectionList = collectionList
            };
            return PartialView(CollectionModel);
        }

        [HttpGet]
        public ActionResult CreateCollection()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateCollection(CollectionModelReq Modal)
        {
            // The create request takes only the posted names of Modal.Collection.
            var req = new CreateCollectionReq
            {
                ArabicName = Modal.Collection.ArabicName,
                EnglishName = Modal.Collection.EnglishName
            };

            // The bool from CreateCollection chooses between the success reply and the failure
            // reply.
            var ret = _masterTableService.CreateCollection(req).Result;
            if (ret)
            {
                // The success body formats SaveSuccessMsg with the Collection text as argument
                // {0}.
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveSuccess"), MsgBody = (string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Collection"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult EditCollection(int? Id)
        {
            // Rejects a null Id before the service is called.
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // GetCollection with an Id returns one entry or null, and only a non-null entry is
            // used below.
            var result = _masterTableService.GetCollection(Id.Value).Result;
            if (result != null)
            {
                // The form model gets the Id and the two names from the stored entry.
                var collection = new Models.Collection
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };

                var model = new CollectionModelReq();
                model.Collection = collection;

                return PartialView(model);
            }
            // A null lookup result ends here in an exception.
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditCollection(CollectionModelReq Modal)
        {
            // The update request carries the Id and the names only.
            var req = new UpdateCollectionReq
            {
                Id = Modal.Collection.Id,
                ArabicName = Modal.Collection.ArabicName,
                EnglishName = Modal.Collection.EnglishName
            };

            // UpdateCollection's bool selects the reply.
            var ret = _masterTableService.UpdateCollection(req).Result;
            if (ret)
            {
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveSuccess"), MsgBody = (string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Collection"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteCollection(int Id)
        {
            // Deletes by Id without reading the entry first; the result alone picks the reply.
            var ret = _masterTableService.DeleteCollection(Id).Result;
            if (ret)
            {
                // Delete success uses the DeleteSuccessMsg template with the Collection text.
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("DeleteSuccess"), MsgBody = (string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("Collection"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult DetailsCollection(int? Id)
        {
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // Same lookup as the edit GET; the found entry is passed to the view unchanged.
            var result = _masterTableService.GetCollection(Id.Value).Result;
            if (result != null)
            {
                return PartialView(result);
            }

            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        #endregion Collection

        #region Category

        /// <summary>
        /// Entry page for Category; it renders with no model.
        /// </summary>
        [HttpGet]
        public ActionResult CategoryDashboard()
        {
            return View();
        }

        /// <summary>
        /// Search model for Category with a non-null header, page 1 and 20 per page.
        /// </summary>
        public ActionResult CategoryIndex()
        {
            var searchModel = new CategorySearchModel();
            searchModel.Category = new CategoryHeader();
            searchModel.PageSize = 20;
            searchModel.PageIndex = 1;
            return PartialView(searchModel);
        }

        /// <summary>
        /// Awaits the whole Category list and pairs it with the request's page values.
        /// </summary>
        public async Task<ActionResult> CategoryReqIndex(CategorySearchModel Modal)
        {
            if (Modal.Category == null)
            {
                Modal.Category = new CategoryHeader();
            }

            // No arguments are passed, so the full list is fetched each time.
            IEnumerable<CategoryHeader> categoryList = await _masterTableService.GetCategory();
            var CategoryModel = new CategoryModel
            {
                CategoryList = categoryList,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(CategoryModel);
        }

        /// <summary>
        /// Print variant of CategoryReqIndex: the same list without page values.
        /// </summary>
        public async Task<ActionResult> PrintCategoryReqIndex(CategorySearchModel Modal)
        {
            if (Modal.Category == null)
            {
                Modal.Category = new CategoryHeader();
            }

            // Waits on .Result here rather than awaiting.
            IEnumerable<CategoryHeader> categoryList = _masterTableService.GetCategory().Result;
            var CategoryModel = new CategoryModel
            {
                CategoryList = categoryList
            };
            return PartialView(CategoryModel);
        }

        [HttpGet]
        public ActionResult CreateCategory()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateCategory(CategoryModelReq Modal)
        {
            // The Category create request takes only the names.
            var req = new CreateCategoryReq
            {
                ArabicName = Modal.Category.ArabicName,
                EnglishName = Modal.Category.EnglishName
            };

            // The bool from CreateCategory decides between the success reply and the failure
            // reply.
            var ret = _masterTableService.CreateCategory(req).Result;
            if (ret)
            {
                // The success body is the SaveSuccessMsg template with the Category text as its
                // argument.
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveSuccess"), MsgBody = (string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Category"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult EditCategory(int? Id)
        {
            // A null Id throws before any lookup.
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // GetCategory with an Id returns one entry or null.
            var result = _masterTableService.GetCategory(Id.Value).Result;
            if (result != null)
            {
                // The form model is built from the found entry's Id and names.
                var category = new Models.Category
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };

                var model = new CategoryModelReq();
                model.Category = category;

                return PartialView(model);
            }
            // Thrown when no Category entry matches the Id.
            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditCategory(CategoryModelReq Modal)
        {
            // The Id and the names only go into the update request.
            var req = new UpdateCategoryReq
            {
                Id = Modal.Category.Id,
                ArabicName = Modal.Category.ArabicName,
                EnglishName = Modal.Category.EnglishName
            };

            // UpdateCategory's bool picks the reply; the updated entry is not returned.
            var ret = _masterTableService.UpdateCategory(req).Result;
            if (ret)
            {
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveSuccess"), MsgBody = (string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Category"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteCategory(int Id)
        {
            // A post with no Id fails in binding, since Id is a non-nullable int.
            var ret = _masterTableService.DeleteCategory(Id).Result;
            if (ret)
            {
                return Json(new { StatusCode = ((int)MessageCode.SUCCESS).ToString(), Result = true, MsgTitle = EA.GetMessage("DeleteSuccess"), MsgBody = (string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("Category"))) });
            }

            return Json(new { StatusCode = ((int)MessageCode.ERROR).ToString(), Result = true, MsgTitle = EA.GetMessage("SaveFailed"), MsgBody = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult DetailsCategory(int? Id)
        {
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // The found entity goes straight to the details partial.
            var result = _masterTableService.GetCategory(Id.Value).Result;
            if (result != null)
            {
                return PartialView(result);
            }

            throw new ArgumentNullException("No Data Related to Id = " + Id);
        }
        #endregion Category

        #region Ivanti_Messages

        /// <summary>
        /// Entry page for IvantiMessages, returned as a full view with no model.
        /// </summary>
        [HttpGet]
        public ActionResult IvantiMessagesDashboard()
        {
            return View();
        }

        /// <summary>
        /// Starts the IvantiMessages search with a non-null header, page 1 and 20 per page.
        /// </summary>
        public ActionResult IvantiMessagesIndex()
        {
            var searchModel = new IvantiMessagesSearchModel();
            searchModel.IvantiMessages = new IvantiMessagesHeader();
            searchModel.PageSize = 20;
            searchModel.PageIndex = 1;
            return PartialView(searchModel);
        }

        /// <summary>
        /// Awaits the full IvantiMessages list and wraps it with the requested page numbers.
        /// </summary>
        public async Task<ActionResult> IvantiMessagesReqIndex(IvantiMessagesSearchModel Modal)
        {
            if (Modal.IvantiMessages == null)
            {
                Modal.IvantiMessages = new IvantiMessagesHeader();
            }

            // Called with no arguments, so the whole list is returned with no filtering.
            IEnumerable<IvantiMessagesHeader> ivantiMessagesList = await _masterTableService.GetIvantiMessages();
            // An empty result still produces a model that carries the page values.
            var IvantiMessagesModel = new IvantiMessagesModel
            {
                IvantiMessagesList = ivantiMessagesList,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(IvantiMessagesModel);
        }

        /// <summary>
        /// Print variant: the same list without page values, through the partial view named
        /// PrintIvantiMessagesReqIndex.
        /// </summary>
        public async Task<ActionResult> PrintIvantiMessagesReqIndex(IvantiMessagesSearchModel Modal)
        {
            if (Modal.IvantiMessages == null)
            {
                Modal.IvantiMessages = new IvantiMessagesHeader();
            }

            // Blocks on .Result until the list arrives.
            IEnumerable<IvantiMessagesHeader> ivantiMessagesList = _masterTableService.GetIvantiMessages().Result;
            var IvantiMessagesModel = new IvantiMessagesModel
            {
                IvantiMessagesList = ivantiMessagesList
            };
            return PartialView(IvantiMessagesModel);
        }

        /// <summary>
        /// Returns the create form for an IvantiMessages entry as a full view with no model.
        /// </summary>
        [HttpGet]
        public ActionResult CreateIvantiMessages()
        {
            return View();
        }
        #endregion Ivanti_Messages
    }
}
