/*
 * Drives the admin screens for six lookup lists, each region handling one list through the shared
 * _masterTableService. Listing runs in steps: a Dashboard action returns a bare View, the Index
 * action returns a partial holding a search model set to page 1 with 20 rows, and ReqIndex or its
 * Print variant loads the whole list from the service into a list model. Create, Edit and Delete
 * posts copy the nested form object into a request type, block on the service's boolean result and
 * answer with JSON carrying status, success, msg and content, with the texts taken from
 * EA.GetMessage by key. Edit and Details GET actions look a record up by Id and throw
 * ArgumentNullException when the Id is absent or no record comes back.
 */
using Quamenia.BusinessEntites;
using Quamenia.Services;
using ZaltaNia.Models;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Mvc;
using System.Collections.Generic;

namespace ZaltaNia.Controllers
{
    // The lists ImpactIncident (from its create), ImpactType, IRType, SeverityLevel, ASDescription and
    // SupportType (up to its print).
    public partial class MasterTableController : BaseController
    {
        #region ImpactIncident


        /// <summary>
        /// Creates an incident impact from the posted form. LowScore and HighScore are passed to the
        /// service exactly as entered, with no range check here. The client reads the JSON "status"
        /// field ("1" saved, "2" failed) to tell the outcome.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult CreateImpactIncident(ImpactIncidentModelReq Modal)
        {
            // Every field is read from the nested ImpactIncident of the posted model, so the form
            // must post that object; if Modal.ImpactIncident binds as null, the first read throws
            // a NullReferenceException before the service is ever called.
            CreateImpactIncidentReq Req = new CreateImpactIncidentReq
            {
                ArabicName = Modal.ImpactIncident.ArabicName,
                EnglishName = Modal.ImpactIncident.EnglishName,
                LowScore = Modal.ImpactIncident.LowScore,
                HighScore = Modal.ImpactIncident.HighScore,
            };
            // .Result blocks the request thread until the service task ends; if the task faults,
            // the exception arrives here wrapped in an AggregateException rather than as the
            // service's own exception type.
            var result = _masterTableService.CreateImpactIncident(Req).Result;
            // Only the service's boolean picks the reply; no ModelState check runs in this action,
            // so whatever the binder produced is handed on as it stands.
            if (result)
            {
                // SaveSuccessMsg is used as a format string, and its placeholder receives the text
                // stored under the key ImpactIncident, so the same success format serves every
                // list in this controller.
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("SaveSuccess"), content = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactIncident")) });
            }
            // Any false result from the service lands here, and the reply carries no detail of why
            // the save was refused.
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        /// <summary>
        /// Loads one incident impact into the edit partial. Both a missing Id and an unknown Id end in
        /// an exception rather than an empty form.
        /// </summary>
        [HttpGet]
        public ActionResult EditImpactIncident(int? Id)
        {
            // The parameter is a nullable int, so a request with no Id binds to null and reaches
            // this check instead of failing in the binder; the throw ends the request with an
            // error rather than a view.
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // The Id.Value read cannot fail here because the null case has already thrown;
            // DetailsImpactIncident makes the same lookup and differs only in what it renders.
            var context = _masterTableService.GetImpactIncident(Id.Value).Result;
            if (context != null)
            {
                // Only the Id, the two names and the score bounds are copied into the form model. Any
                // other column of the record does not reach the view.
                var impactIncident = new ImpactIncident()
                {
                    Id = context.Id,
                    ArabicName = context.ArabicName,
                    EnglishName = context.EnglishName,
                    LowScore = context.LowScore,
                    HighScore = context.HighScore,
                };

                // Wrapping the record in ImpactIncidentModelReq gives the edit partial the same
                // shape that the POST overload of EditImpactIncident binds from the submitted
                // form.
                var model = new ImpactIncidentModelReq();
                model.ImpactIncident = impactIncident;

                return PartialView(model);
            }
            // Reached only when the service returns null for a present Id; for Id 7 the message
            // reads "No Data Related to Id = 7".
            throw new ArgumentNullException("No Data Related to Id = " + Id);

        }

        /// <summary>
        /// The update request carries the Id and the same four fields as create, taken from the
        /// posted form model.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult EditImpactIncident(ImpactIncidentModelReq Modal)
        {

            // This POST overload shares its name with the GET action above, and MVC picks between
            // them by the HttpGet and HttpPost attributes; the Id sent to the service is only what
            // the form posts back.
            UpdateImpactIncidentReq Req = new UpdateImpactIncidentReq
            {
                Id = Modal.ImpactIncident.Id,
                ArabicName = Modal.ImpactIncident.ArabicName,
                EnglishName = Modal.ImpactIncident.EnglishName,
                LowScore = Modal.ImpactIncident.LowScore,
                HighScore = Modal.ImpactIncident.HighScore,
            };
            // The update runs synchronously through .Result, in the same way as the create.
            var result = _masterTableService.UpdateImpactIncident(Req).Result;
            if (result)
            {
                // The reply text is identical to the one CreateImpactIncident sends, so the client
                // cannot tell a create from an update by the message alone.
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("SaveSuccess"), content = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactIncident")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        /// <summary>
        /// Id is a non-nullable int here, so a request without it makes MVC throw while binding the
        /// parameters, and the action body never runs.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteImpactIncident(int Id)
        {
            // Whether the row may be removed is left to the service; the controller only reports
            // the boolean it gets back.
            var result = _masterTableService.DeleteImpactIncident(Id).Result;
            if (result)
            {
                // The delete message is formatted with the "ImpactIncident" resource.
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("DeleteSuccess"), content = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("ImpactIncident")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        /// <summary>
        /// Details hands the service's record straight to the partial without copying it into a
        /// form model as EditImpactIncident does, so the details view binds to the service's own
        /// type.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsImpactIncident(int? Id)
        {
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var context = _masterTableService.GetImpactIncident(Id.Value).Result;
            if (context != null)
            {
                return PartialView(context);
            }
            // Same not-found rule as the edit action: an unknown Id throws instead of rendering an
            // empty details view.
            throw new ArgumentNullException("No Data Related to Id = " + Id);

        }

        #endregion
        #region ImpactType


        /// <summary>
        /// Returns a full View with no model; the list itself is produced by the partial actions
        /// that follow.
        /// </summary>
        [HttpGet]

        public ActionResult ImpactTypeDashboard()
        {
            return View();
        }


        /// <summary>
        /// No HTTP verb attribute is set, so both GET and POST requests reach this action; it seeds
        /// the list partial with an empty header, 20 rows per page and page index 1.
        /// </summary>
        public ActionResult ImpactTypeIndex()
        {
            var model = new ImpactTypeSearchModel
            {
                ImpactType = new ImpactTypeHeader(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }

        /// <summary>
        /// For a post with PageSize 20 and PageIndex 3, the list model carries 20 and 3 beside the
        /// full list; this action does not cut the list down to that page itself.
        /// </summary>
        public async Task<ActionResult> ImpactTypeReqIndex(ImpactTypeSearchModel Modal)
        {

            if (Modal.ImpactType == null)
            {
                Modal.ImpactType = new ImpactTypeHeader();
            }


            // The parameterless GetImpactType returns the list, while the overload taking an int,
            // used by Edit and Details, returns a single record.
            IEnumerable<ImpactTypeHeader> ImpactType = await _masterTableService.GetImpactType();


            var result = new ImpactTypeModel
            {
                ImpactTypeList = ImpactType,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(result);
        }
        /// <summary>
        /// Unlike ImpactTypeReqIndex, this action sets only the list on the model and leaves
        /// PageSize and PageIndex unset, so the print partial receives no paging values.
        /// </summary>
        public async Task<ActionResult> PrintImpactTypeReqIndex(ImpactTypeSearchModel Modal)
        {
            if (Modal.ImpactType == null)
            {
                Modal.ImpactType = new ImpactTypeHeader();
            }


            IEnumerable<ImpactTypeHeader> ImpactType = _masterTableService.GetImpactType().Result;

            var result = new ImpactTypeModel
            {
                ImpactTypeList = ImpactType,
            };
            return PartialView(result);
        }




        /// <summary>
        /// The create form is served as a full View, whereas the edit form below comes back as a
        /// partial.
        /// </summary>
        [HttpGet]
        public ActionResult CreateImpactType()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult CreateImpactType(ImpactTypeModelReq Modal)
        {

            // Only the two names are sent; ImpactType has no score fields, unlike ImpactIncident
            // above.
            CreateImpactTypeReq Req = new CreateImpactTypeReq
            {
                ArabicName = Modal.ImpactType.ArabicName,
                EnglishName = Modal.ImpactType.EnglishName,

            };
            // The service result is awaited through .Result, so this action stays synchronous even
            // though the service call returns a task.
            var result = _masterTableService.CreateImpactType(Req).Result;
            if (result)
            {
                // The ImpactType message key fills the placeholder of SaveSuccessMsg, the same
                // pattern the other lists use with their own keys.
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("SaveSuccess"), content = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactType")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult EditImpactType(int? Id)
        {
            if (Id == null)
            {
                // A missing Id is rejected before any service call is made.
                throw new ArgumentNullException("Id is Required ");
            }
            // GetImpactType with an int looks up one record; a null result is treated as "not
            // found" below.
            var context = _masterTableService.GetImpactType(Id.Value).Result;
            if (context != null)
            {
                // Only the Id and the Arabic and English names are carried into the edit form.
                var impactType = new ImpactType()
                {
                    Id = context.Id,
                    ArabicName = context.ArabicName,
                    EnglishName = context.EnglishName
                };

                // The form model wraps an ImpactType so the posted form binds back into
                // ImpactTypeModelReq in the POST overload.
                var model = new ImpactTypeModelReq();
                model.ImpactType = impactType;

                return PartialView(model);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);

        }

        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult EditImpactType(ImpactTypeModelReq Modal)
        {

            // The request carries the Id read back from the form together with the two edited
            // names.
            UpdateImpactTypeReq Req = new UpdateImpactTypeReq
            {
                Id = Modal.ImpactType.Id,
                ArabicName = Modal.ImpactType.ArabicName,
                EnglishName = Modal.ImpactType.EnglishName,

            };
            // A false result gives the same failure reply as a failed create.
            var result = _masterTableService.UpdateImpactType(Req).Result;
            if (result)
            {
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("SaveSuccess"), content = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactType")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        /// <summary>
        /// As with the other deletes, the non-nullable Id must be present in the post or binding
        /// throws.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteImpactType(int Id)
        {
            var result = _masterTableService.DeleteImpactType(Id).Result;
            if (result)
            {
                // The success content inserts the ImpactType text into the DeleteSuccessMsg
                // format.
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("DeleteSuccess"), content = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("ImpactType")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult DetailsImpactType(int? Id)
        {
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // The record is passed to the details partial unchanged.
            var context = _masterTableService.GetImpactType(Id.Value).Result;
            if (context != null)
            {
                return PartialView(context);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);

        }

        #endregion
        #region IRType


        /// <summary>
        /// Bare host view for the IRType list; it carries no model.
        /// </summary>
        [HttpGet]
        public ActionResult IRTypeDashboard()
        {
            return View();
        }


        /// <summary>
        /// Starts the IRType list at page 1 with 20 rows per page and an empty search header.
        /// </summary>
        public ActionResult IRTypeIndex()
        {
            var model = new IRTypeSearchModel
            {
                IRType = new IRTypeHeader(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }

        /// <summary>
        /// Reads the whole IRType list and passes the posted page size and index through unchanged
        /// alongside it.
        /// </summary>
        public async Task<ActionResult> IRTypeReqIndex(IRTypeSearchModel Modal)
        {

            if (Modal.IRType == null)
            {
                Modal.IRType = new IRTypeHeader();
            }


            // This is the only awaited service call in the region; the other IRType actions block
            // on .Result.
            IEnumerable<IRTypeHeader> IRType = await _masterTableService.GetIRType();

            var result = new IRTypeModel
            {
                IRTypeList = IRType,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(result);
        }
        /// <summary>
        /// The print model holds only the list, so the print partial gets the same records as the
        /// list partial but without page values.
        /// </summary>
        public async Task<ActionResult> PrintIRTypeReqIndex(IRTypeSearchModel Modal)
        {
            if (Modal.IRType == null)
            {
                Modal.IRType = new IRTypeHeader();
            }


            IEnumerable<IRTypeHeader> IRType = _masterTableService.GetIRType().Result;

            var result = new IRTypeModel
            {
                IRTypeList = IRType,
            };
            return PartialView(result);
        }




        /// <summary>
        /// The create page is a full View with no model; the form it holds posts to the overload
        /// below.
        /// </summary>
        [HttpGet]
        public ActionResult CreateIRType()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult CreateIRType(IRTypeModelReq Modal)
        {

            // Two names make up the whole create request; nothing else from the form reaches the
            // service.
            CreateIRTypeReq Req = new CreateIRTypeReq
            {
                ArabicName = Modal.IRType.ArabicName,
                EnglishName = Modal.IRType.EnglishName,

            };
            // The action waits on the service through .Result and then picks the reply from the
            // boolean it returns.
            var result = _masterTableService.CreateIRType(Req).Result;
            if (result)
            {
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("SaveSuccess"), content = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IRType")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult EditIRType(int? Id)
        {
            // A request with no Id ends here with an exception, not a blank form.
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var context = _masterTableService.GetIRType(Id.Value).Result;
            if (context != null)
            {
                // Only the Id and the two names are copied into the edit model, so any other
                // column of the record is not shown in the form.
                var iRType = new IRType()
                {
                    Id = context.Id,
                    ArabicName = context.ArabicName,
                    EnglishName = context.EnglishName
                };

                var model = new IRTypeModelReq();
                model.IRType = iRType;

                return PartialView(model);
            }
            // A present but unknown Id throws, and the message carries that Id for tracing.
            throw new ArgumentNullException("No Data Related to Id = " + Id);

        }

        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult EditIRType(IRTypeModelReq Modal)
        {

            // The posted Id selects which IRType the service updates; the names replace the stored
            // ones.
            UpdateIRTypeReq Req = new UpdateIRTypeReq
            {
                Id = Modal.IRType.Id,
                ArabicName = Modal.IRType.ArabicName,
                EnglishName = Modal.IRType.EnglishName,

            };
            var result = _masterTableService.UpdateIRType(Req).Result;
            if (result)
            {
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("SaveSuccess"), content = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IRType")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteIRType(int Id)
        {
            // The service decides whether the delete succeeds; a false result produces the error
            // status.
            var result = _masterTableService.DeleteIRType(Id).Result;
            if (result)
            {
                // The IRType message key names the list in the delete confirmation text.
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("DeleteSuccess"), content = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("IRType")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult DetailsIRType(int? Id)
        {
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // Same single-record lookup as EditIRType; here the record is rendered as it came
            // back.
            var context = _masterTableService.GetIRType(Id.Value).Result;
            if (context != null)
            {
                return PartialView(context);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);

        }

        #endregion
        #region SeverityLevel


        /// <summary>
        /// Returns the SeverityLevel host page as a full View with no model.
        /// </summary>
        [HttpGet]
        public ActionResult SeverityLevelDashboard()
        {
            return View();
        }


        public ActionResult SeverityLevelIndex()
        {
            // Default search state for the severity list: empty header, 20 rows per page, first
            // page.
            var model = new SeverityLevelSearchModel
            {
                SeverityLevel = new SeverityLevelHeader(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }

        /// <summary>
        /// The list partial gets every severity level together with whatever page size and index
        /// the client posted.
        /// </summary>
        public async Task<ActionResult> SeverityLevelReqIndex(SeverityLevelSearchModel Modal)
        {

            if (Modal.SeverityLevel == null)
            {
                Modal.SeverityLevel = new SeverityLevelHeader();
            }


            // The awaited call does not block the request thread while the list loads.
            IEnumerable<SeverityLevelHeader> SeverityLevel = await _masterTableService.GetSeverityLevel();


            var result = new SeverityLevelModel
            {
                SeverityLevelList = SeverityLevel,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(result);
        }
        /// <summary>
        /// The print variant renders the full list without page values.
        /// </summary>
        public async Task<ActionResult> PrintSeverityLevelReqIndex(SeverityLevelSearchModel Modal)
        {
            if (Modal.SeverityLevel == null)
            {
                Modal.SeverityLevel = new SeverityLevelHeader();
            }


            // Here the list is read through .Result even though the method is async, so the thread
            // waits for the service.
            IEnumerable<SeverityLevelHeader> SeverityLevel = _masterTableService.GetSeverityLevel().Result;

            var result = new SeverityLevelModel
            {
                SeverityLevelList = SeverityLevel,
            };
            return PartialView(result);
        }




        [HttpGet]
        public ActionResult CreateSeverityLevel()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult CreateSeverityLevel(SeverityLevelModelReq Modal)
        {

            // The create request for a severity level holds only the Arabic and English names.
            CreateSeverityLevelReq Req = new CreateSeverityLevelReq
            {
                ArabicName = Modal.SeverityLevel.ArabicName,
                EnglishName = Modal.SeverityLevel.EnglishName,

            };
            // The boolean from CreateSeverityLevel alone selects the success or error reply.
            var result = _masterTableService.CreateSeverityLevel(Req).Result;
            if (result)
            {
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("SaveSuccess"), content = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("SeverityLevel")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult EditSeverityLevel(int? Id)
        {
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // Id.Value is read only after the null check, so it cannot throw here.
            var context = _masterTableService.GetSeverityLevel(Id.Value).Result;
            if (context != null)
            {
                // Copies Id and both names into a fresh SeverityLevel for the edit form.
                var severityLevel = new SeverityLevel()
                {
                    Id = context.Id,
                    ArabicName = context.ArabicName,
                    EnglishName = context.EnglishName
                };

                var model = new SeverityLevelModelReq();
                model.SeverityLevel = severityLevel;

                return PartialView(model);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);

        }

        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult EditSeverityLevel(SeverityLevelModelReq Modal)
        {

            // The edit post rebuilds the request from the nested SeverityLevel, which must
            // therefore be posted back with the form.
            UpdateSeverityLevelReq Req = new UpdateSeverityLevelReq
            {
                Id = Modal.SeverityLevel.Id,
                ArabicName = Modal.SeverityLevel.ArabicName,
                EnglishName = Modal.SeverityLevel.EnglishName,

            };
            var result = _masterTableService.UpdateSeverityLevel(Req).Result;
            if (result)
            {
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("SaveSuccess"), content = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("SeverityLevel")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteSeverityLevel(int Id)
        {
            // A failed delete and a failed save give the client the same status value.
            var result = _masterTableService.DeleteSeverityLevel(Id).Result;
            if (result)
            {
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("DeleteSuccess"), content = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("SeverityLevel")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult DetailsSeverityLevel(int? Id)
        {
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // Details uses the same GetSeverityLevel lookup as edit and throws in the same two
            // cases.
            var context = _masterTableService.GetSeverityLevel(Id.Value).Result;
            if (context != null)
            {
                return PartialView(context);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);

        }

        #endregion
        #region ASDescription


        /// <summary>
        /// The ASDescription host page is a full View with no model.
        /// </summary>
        [HttpGet]
        public ActionResult ASDescriptionDashboard()
        {
            return View();
        }


        /// <summary>
        /// Seeds the ASDescription list partial at page 1 with 20 rows per page.
        /// </summary>
        public ActionResult ASDescriptionIndex()
        {
            var model = new ASDescriptionSearchModel
            {
                ASDescription = new ASDescriptionHeader(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }

        public async Task<ActionResult> ASDescriptionReqIndex(ASDescriptionSearchModel Modal)
        {

            if (Modal.ASDescription == null)
            {
                Modal.ASDescription = new ASDescriptionHeader();
            }


            // The full ASDescription list is loaded; the search header is not passed to the
            // service.
            IEnumerable<ASDescriptionHeader> ASDescription = await _masterTableService.GetASDescription();

            var result = new ASDescriptionModel
            {
                ASDescriptionList = ASDescription,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(result);
        }
        /// <summary>
        /// The print partial receives only the list, with no page size or index set.
        /// </summary>
        public async Task<ActionResult> PrintASDescriptionReqIndex(ASDescriptionSearchModel Modal)
        {
            if (Modal.ASDescription == null)
            {
                Modal.ASDescription = new ASDescriptionHeader();
            }


            IEnumerable<ASDescriptionHeader> ASDescription = _masterTableService.GetASDescription().Result;

            var result = new ASDescriptionModel
            {
                ASDescriptionList = ASDescription,
            };
            return PartialView(result);
        }




        [HttpGet]
        public ActionResult CreateASDescription()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult CreateASDescription(ASDescriptionModelReq Modal)
        {

            // The create request holds just the two names taken from the nested ASDescription.
            CreateASDescriptionReq Req = new CreateASDescriptionReq
            {
                ArabicName = Modal.ASDescription.ArabicName,
                EnglishName = Modal.ASDescription.EnglishName,

            };
            // The service call is waited on synchronously, and its boolean picks the reply.
            var result = _masterTableService.CreateASDescription(Req).Result;
            if (result)
            {
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("SaveSuccess"), content = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ASDescription")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult EditASDescription(int? Id)
        {
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // Looks up the ASDescription record for the edit form; a null result leads to the
            // throw below.
            var context = _masterTableService.GetASDescription(Id.Value).Result;
            if (context != null)
            {
                // The edit model carries only the Id and the two names of the record.
                var aSDescription = new ASDescription()
                {
                    Id = context.Id,
                    ArabicName = context.ArabicName,
                    EnglishName = context.EnglishName
                };

                var model = new ASDescriptionModelReq();
                model.ASDescription = aSDescription;

                return PartialView(model);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);

        }

        [HttpPost]
        [ValidateAntiForgeryToken]

        public ActionResult EditASDescription(ASDescriptionModelReq Modal)
        {

            // The update request is built from the posted Id and names, mirroring the create
            // request plus the Id.
            UpdateASDescriptionReq Req = new UpdateASDescriptionReq
            {
                Id = Modal.ASDescription.Id,
                ArabicName = Modal.ASDescription.ArabicName,
                EnglishName = Modal.ASDescription.EnglishName,

            };
            var result = _masterTableService.UpdateASDescription(Req).Result;
            if (result)
            {
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("SaveSuccess"), content = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ASDescription")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteASDescription(int Id)
        {
            // The service's boolean alone decides whether the delete is reported as done.
            var result = _masterTableService.DeleteASDescription(Id).Result;
            if (result)
            {
                return Json(new { status = ((int)enAjaxRequestStatus.Success).ToString(), success = true, msg = EA.GetMessage("DeleteSuccess"), content = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("ASDescription")) });
            }
            return Json(new { status = ((int)enAjaxRequestStatus.Error).ToString(), success = true, msg = EA.GetMessage("SaveFailed"), content = EA.GetMessage("TryAgainMsg") });
        }

        [HttpGet]
        public ActionResult DetailsASDescription(int? Id)
        {
            if (Id == null)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            // Details renders the looked-up record directly, without building a form model first.
            var context = _masterTableService.GetASDescription(Id.Value).Result;
            if (context != null)
            {
                return PartialView(context);
            }
            throw new ArgumentNullException("No Data Related to Id = " + Id);

        }

        #endregion
        #region SupportType

        /// <summary>
        /// Host view for the SupportType list, returned with no model.
        /// </summary>
        [HttpGet]

        public ActionResult SupportTypeDashboard()
        {
            return View();
        }


        /// <summary>
        /// Initial SupportType search state: empty header, 20 rows per page, page index 1.
        /// </summary>
        public ActionResult SupportTypeIndex()
        {
            var model = new SupportTypeSearchModel
            {
                SupportType = new SupportTypeHeader(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }

        /// <summary>
        /// Returns every support type in one list, passing the client's page size and index through
        /// unchanged.
        /// </summary>
        public async Task<ActionResult> SupportTypeReqIndex(SupportTypeSearchModel Modal)
        {

            if (Modal.SupportType == null)
            {
                Modal.SupportType = new SupportTypeHeader();
            }


            IEnumerable<SupportTypeHeader> SupportType = await _masterTableService.GetSupportType();

            var result = new SupportTypeModel
            {
                SupportTypeList = SupportType,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(result);
        }
        /// <summary>
        /// The SupportType print partial receives the list alone, with no paging values set.
        /// </summary>
        public async Task<ActionResult> PrintSupportTypeReqIndex(SupportTypeSearchModel Modal)
        {
            if (Modal.SupportType == null)
            {
                Modal.SupportType = new SupportTypeHeader();
            }


            IEnumerable<SupportTypeHeader> SupportType = _masterTableService.GetSupportType().Result;

            var result = new SupportTypeModel
            {
                SupportTypeList = SupportType,
            };
            return PartialView(result);
        }




        #endregion
    }
}
