/*
 * Serves MVC actions for five lookup tables: Confidence, Importance, TLP, YesNoAnswer and
 * ThreatClassification. It also serves a dashboard for closure reasons. Each table has the same
 * set of actions: dashboard, search-model seeding, list, print list, create, edit, delete and
 * details. Every action that touches data calls _masterTableService. List actions read the whole
 * table and pass it to a partial view along with the posted paging values, and edit pages copy a
 * stored entry into a ZaltaNia.Models object wrapped in the matching ModelReq type. Create, update
 * and delete answer with a JSON object whose Status is a SaveStatus name, and their POST overloads
 * require an anti-forgery token.
 */
using Quamenia.BusinessEntites;
using Quamenia.Enums;
using ZaltaNia.Models;
using System;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace ZaltaNia.Controllers
{
    public partial class MasterTableController : BaseController
    {
        #region Confidence
        /// <summary>
        /// Returns a full view with no model. The actions that carry data for this table, below,
        /// return partial views instead.
        /// </summary>
        [HttpGet]
        public ActionResult ConfidenceDashboard()
        {
            return View();
        }
        /// <summary>
        /// Builds the starting search model for the confidence list.
        /// </summary>
        public ActionResult ConfidenceIndex()
        {
            // Starting state is an empty ConfidenceHeader, 20 rows per page and PageIndex 1. The
            // first page is therefore numbered 1, not 0.
            ConfidenceSearchModel searchModel = new ConfidenceSearchModel
            {
                Confidence = new ConfidenceHeader(),
                PageSize = 20,
                PageIndex = 1
            };

            // The seeded model goes to a partial view, so this action renders a fragment rather
            // than a whole page.
            return PartialView(searchModel);
        }
        /// <summary>
        /// Returns the confidence list partial for a search model that arrives through model
        /// binding.
        /// </summary>
        public async Task<ActionResult> ConfidenceReqIndex(ConfidenceSearchModel Modal)
        {
            // Confidence stays null when the request carries no header fields. It is replaced with
            // an empty header so that Modal.Confidence is non-null from here on.
            if (Modal.Confidence == null)
            {
                Modal.Confidence = new ConfidenceHeader();
            }

            // GetConfidence is called with no filter or paging arguments. The list therefore holds
            // whatever the service returns for the whole table, and the header in Modal does not
            // narrow it.
            var list = await _masterTableService.GetConfidence();
            // PageSize and PageIndex are copied through unchanged and no rows are skipped here.
            // With PageSize 20 and PageIndex 2, the model still carries the full list and leaves
            // any page selection to whatever reads it.
            var result = new ConfidenceModel
            {
                ConfidenceList = list,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(result);
        }
        /// <summary>
        /// Print variant of the list. It reads the same source, but the result gets no PageSize or
        /// PageIndex, so those keep the defaults of ConfidenceModel.
        /// </summary>
        public async Task<ActionResult> PrintConfidenceReqIndex(ConfidenceSearchModel Modal)
        {
            // Same null-header replacement as the list action, so Modal.Confidence is non-null
            // afterwards.
            if (Modal.Confidence == null)
            {
                Modal.Confidence = new ConfidenceHeader();
            }
            var list = _masterTableService.GetConfidence().Result;
            // Only ConfidenceList is filled, which hands the view the complete list without the
            // posted paging values.
            var result = new ConfidenceModel
            {
                ConfidenceList = list
            };
            return PartialView(result);
        }
        /// <summary>
        /// GET half of the create pair. The POST overload with the same name receives the submitted
        /// form.
        /// </summary>
        [HttpGet]
        public ActionResult CreateConfidence()
        {
            return View();
        }

        /// <summary>
        /// Creates a confidence entry from the posted form. The anti-forgery attribute rejects the
        /// post unless it carries a matching token.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateConfidence(ConfidenceModelReq Modal)
        {
            // Modal.Confidence must be bound, because its names are read without a null check.
            // Only ArabicName and EnglishName go into the request, and no Id is set.
            var req = new CreateConfidenceReq()
            {
                ArabicName = Modal.Confidence.ArabicName,
                EnglishName = Modal.Confidence.EnglishName

            };
            // The service answers with a bool that decides which JSON payload is returned.
            var result = _masterTableService.CreateConfidence(req).Result;
            if (result)
            {
                // Status is "Success", taken from the enum name, and the title comes from the
                // SaveSuccess key. The message is the SaveSuccessMsg text with the Confidence text
                // placed at {0}: a format "{0} saved" with Confidence text "Confidence" gives
                // "Confidence saved".
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Confidence")) });
            }

            else
            {
                // Response is true on this path as well. A client must read Status, which is
                // "Failure" here, to tell the two outcomes apart.
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Loads one stored entry into the edit form.
        /// </summary>
        [HttpGet]
        public ActionResult EditConfidence(int? Id)
        {
            // A null Id, for example when no id value is in the route or query, throws before the
            // service is called.
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }

            // Id.Value cannot throw here because the null case was rejected above.
            var result = _masterTableService.GetConfidence(Id.Value).Result;
            // A null entity takes the else branch and ends in an exception instead of an empty
            // form.
            if (result != null)
            {
                // The edit form is built from a fresh ZaltaNia.Models.Confidence that carries the
                // Id and the Arabic and English names taken from the stored entry.
                var confidence = new ZaltaNia.Models.Confidence()
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };
                // The partial receives ConfidenceModelReq, the same type the POST overload binds.
                // Field names posted back from the form therefore map onto Modal.Confidence.
                var model = new ConfidenceModelReq
                {
                    Confidence = confidence
                };
                return PartialView(model);
            }
            else
            {
                // The message embeds the requested Id, so Id 7 gives "No Data Related to Id = 7".
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }
        /// <summary>
        /// Saves changes to an existing entry. Anti-forgery validation applies just as it does for
        /// create.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditConfidence(ConfidenceModelReq Modal)
        {
            // The update request is built from the Id and the two names posted by the edit form.
            var req = new UpdateConfidenceReq()
            {
                Id = Modal.Confidence.Id,
                ArabicName = Modal.Confidence.ArabicName,
                EnglishName = Modal.Confidence.EnglishName
            };
            // The update is keyed only by the posted Modal.Confidence.Id. If a different Id is
            // posted, that other entry is updated.
            var result = _masterTableService.UpdateConfidence(req).Result;
            if (result)
            {
                // A successful update shows the same title and message keys as a successful
                // create.
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Confidence")) });
            }

            else
            {
                // Failure payload is the same as for create: status "Failure", the SaveFailed
                // title and the TryAgainMsg message.
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Deletes by Id. Id is a non-nullable int, so MVC stops a request without an Id before the
        /// body runs and the service is never called with a missing Id.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteConfidence(int Id)
        {

            // The bool from the service selects the delete payload below.
            var result = _masterTableService.DeleteConfidence(Id).Result;
            if (result)
            {

                // Success uses the DeleteSuccess title and the DeleteSuccessMsg format, with the
                // Confidence text at {0}.
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("DeleteSuccess"), Message = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("Confidence")) });
            }

            else
            {
                // A failed delete reuses the SaveFailed title and TryAgainMsg, so its texts match
                // those of a failed save.
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Read-only details page. It follows the same null-Id and not-found rules as the edit GET.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsConfidence(int? Id)
        {
            if (!Id.HasValue)
            {
                // Thrown for a null Id before any lookup.
                throw new ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetConfidence(Id.Value).Result;
            if (result != null)
            {
                // The details view receives the service entity itself, not a ZaltaNia model, so it
                // binds to whatever properties that type exposes.
                return PartialView(result);
            }
            else
            {
                // Not-found case; the message carries the requested Id, as in the edit GET.
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }
        #endregion

        #region Importance
        /// <summary>
        /// Importance dashboard; a full view with no model, matching the confidence dashboard.
        /// </summary>
        [HttpGet]
        public ActionResult ImportanceDashboard()
        {
            return View();
        }
        public ActionResult ImportanceIndex()
        {
            // Same seed as the confidence list: an empty ImportanceHeader, PageSize 20 and
            // PageIndex 1.
            ImportanceSearchModel searchModel = new ImportanceSearchModel
            {
                Importance = new ImportanceHeader(),
                PageSize = 20,
                PageIndex = 1
            };

            return PartialView(searchModel);
        }
        /// <summary>
        /// Importance list partial; the whole table comes back from GetImportance with no filter.
        /// </summary>
        public async Task<ActionResult> ImportanceReqIndex(ImportanceSearchModel Modal)
        {
            // Replaces a null header so Modal.Importance is non-null afterwards.
            if (Modal.Importance == null)
            {
                Modal.Importance = new ImportanceHeader();
            }

            var list = await _masterTableService.GetImportance();
            // Paging values pass through untouched; the full list and both numbers go to the view.
            var result = new ImportanceModel
            {
                ImportanceList = list,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(result);
        }
        /// <summary>
        /// Print list for importance; the model carries only the list, without the posted paging.
        /// </summary>
        public async Task<ActionResult> PrintImportanceReqIndex(ImportanceSearchModel Modal)
        {
            if (Modal.Importance == null)
            {
                Modal.Importance = new ImportanceHeader();
            }
            // Reads the same unfiltered source as the list action.
            var list = _masterTableService.GetImportance().Result;
            var result = new ImportanceModel
            {
                ImportanceList = list
            };
            return PartialView(result);
        }
        [HttpGet]
        public ActionResult CreateImportance()
        {
            return View();
        }

        /// <summary>
        /// Creates an importance entry from the two posted names. The POST needs a valid
        /// anti-forgery token.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateImportance(ImportanceModelReq Modal)
        {
            // Modal.Importance is read without a null check, so the form must bind it.
            var req = new CreateImportanceReq()
            {
                ArabicName = Modal.Importance.ArabicName,
                EnglishName = Modal.Importance.EnglishName

            };
            var result = _masterTableService.CreateImportance(req).Result;
            if (result)
            {
                // The Importance key supplies the {0} argument of SaveSuccessMsg.
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Importance")) });
            }

            else
            {
                // Response stays true; only Status, "Failure" here, separates failure from
                // success.
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Edit form loader; a null Id or a null lookup result both end in ArgumentNullException.
        /// </summary>
        [HttpGet]
        public ActionResult EditImportance(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }

            // Runs only after the null check above, so Id.Value is present.
            var result = _masterTableService.GetImportance(Id.Value).Result;
            if (result != null)
            {
                // The edit model copies the Id and the two names from the stored entry.
                var importance = new ZaltaNia.Models.Importance()
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };
                // Wrapped in ImportanceModelReq so the POST overload can bind the fields that are
                // sent back.
                var model = new ImportanceModelReq
                {
                    Importance = importance
                };
                return PartialView(model);
            }
            else
            {
                // The not-found message includes the Id, for example "No Data Related to Id = 3".
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }
        /// <summary>
        /// Updates an importance entry; which entry changes is decided only by the posted Id.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditImportance(ImportanceModelReq Modal)
        {
            // The update request carries the posted Id and names.
            var req = new UpdateImportanceReq()
            {
                Id = Modal.Importance.Id,
                ArabicName = Modal.Importance.ArabicName,
                EnglishName = Modal.Importance.EnglishName
            };
            // The service's bool chooses between the two JSON payloads.
            var result = _masterTableService.UpdateImportance(req).Result;
            if (result)
            {
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Importance")) });
            }

            else
            {
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Deletes an importance entry; a request without an int Id fails binding before this body.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteImportance(int Id)
        {

            var result = _masterTableService.DeleteImportance(Id).Result;
            if (result)
            {

                // Delete success text is DeleteSuccessMsg with the Importance text at {0}.
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("DeleteSuccess"), Message = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("Importance")) });
            }

            else
            {
                // Failure reuses the save-failure texts.
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Details page; it passes the service entity itself to the partial view.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsImportance(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetImportance(Id.Value).Result;
            if (result != null)
            {
                return PartialView(result);
            }
            else
            {
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }
        #endregion

        #region  TLP
        /// <summary>
        /// TLP dashboard; a full view without a model.
        /// </summary>
        [HttpGet]
        public ActionResult TLPDashboard()
        {
            return View();
        }
        public ActionResult TLPIndex()
        {
            // Seeds the TLP search with an empty TLPHeader, 20 rows per page and page 1.
            TLPSearchModel searchModel = new TLPSearchModel
            {
                TLP = new TLPHeader(),
                PageSize = 20,
                PageIndex = 1
            };

            return PartialView(searchModel);
        }
        /// <summary>
        /// TLP list partial built from the complete result of GetTLP.
        /// </summary>
        public async Task<ActionResult> TLPReqIndex(TLPSearchModel Modal)
        {
            // The null-header replacement leaves Modal.TLP non-null.
            if (Modal.TLP == null)
            {
                Modal.TLP = new TLPHeader();
            }

            var list = await _masterTableService.GetTLP();
            // PageSize and PageIndex are forwarded exactly as posted; nothing is paged here.
            var result = new TLPModel
            {
                TLPList = list,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(result);
        }
        /// <summary>
        /// Print list for TLP; the model omits the paging values and carries only the list.
        /// </summary>
        public async Task<ActionResult> PrintTLPReqIndex(TLPSearchModel Modal)
        {
            if (Modal.TLP == null)
            {
                Modal.TLP = new TLPHeader();
            }
            var list = _masterTableService.GetTLP().Result;
            var result = new TLPModel
            {
                TLPList = list
            };
            return PartialView(result);
        }
        [HttpGet]
        public ActionResult CreateTLP()
        {
            return View();
        }

        /// <summary>
        /// Creates a TLP entry; the anti-forgery token is required and Modal.TLP must be bound.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateTLP(TLPModelReq Modal)
        {
            var req = new CreateTLPReq()
            {
                ArabicName = Modal.TLP.ArabicName,
                EnglishName = Modal.TLP.EnglishName

            };
            // A true result gives the success payload, and false gives the failure one.
            var result = _masterTableService.CreateTLP(req).Result;
            if (result)
            {
                // The message inserts the text for the TLP key into SaveSuccessMsg.
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TLP")) });
            }

            else
            {
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Loads a TLP entry for editing, or throws when the Id is null or nothing comes back.
        /// </summary>
        [HttpGet]
        public ActionResult EditTLP(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }

            var result = _masterTableService.GetTLP(Id.Value).Result;
            if (result != null)
            {
                // The edit model holds the Id and names of the stored TLP entry.
                var tlp = new ZaltaNia.Models.TLP()
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };
                // Uses TLPModelReq, the type the update POST binds.
                var model = new TLPModelReq
                {
                    TLP = tlp
                };
                return PartialView(model);
            }
            else
            {
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }
        /// <summary>
        /// Updates the TLP entry whose Id was posted.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditTLP(TLPModelReq Modal)
        {
            // The update request is built from the posted Id and names.
            var req = new UpdateTLPReq()
            {
                Id = Modal.TLP.Id,
                ArabicName = Modal.TLP.ArabicName,
                EnglishName = Modal.TLP.EnglishName
            };
            // The bool result decides the payload, just as for create.
            var result = _masterTableService.UpdateTLP(req).Result;
            if (result)
            {
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TLP")) });
            }

            else
            {
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Deletes a TLP entry by a required int Id.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteTLP(int Id)
        {

            var result = _masterTableService.DeleteTLP(Id).Result;
            if (result)
            {

                // Delete success text is built from DeleteSuccessMsg with the TLP text at {0}.
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("DeleteSuccess"), Message = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("TLP")) });
            }

            else
            {
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// TLP details; same null-Id and not-found exceptions as the edit GET.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsTLP(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetTLP(Id.Value).Result;
            if (result != null)
            {
                return PartialView(result);
            }
            else
            {
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }
        #endregion

        #region YesNoAnswer
        /// <summary>
        /// YesNoAnswer dashboard; a full view, no model.
        /// </summary>
        [HttpGet]
        public ActionResult YesNoAnswerDashboard()
        {
            return View();
        }
        public ActionResult YesNoAnswerIndex()
        {
            // Initial search state for YesNoAnswer: empty header, PageSize 20, PageIndex 1.
            YesNoAnswerSearchModel searchModel = new YesNoAnswerSearchModel
            {
                YesNoAnswer = new YesNoAnswerHeader(),
                PageSize = 20,
                PageIndex = 1
            };

            return PartialView(searchModel);
        }
        /// <summary>
        /// YesNoAnswer list partial over the complete table returned by the service.
        /// </summary>
        public async Task<ActionResult> YesNoAnswerReqIndex(YesNoAnswerSearchModel Modal)
        {
            if (Modal.YesNoAnswer == null)
            {
                Modal.YesNoAnswer = new YesNoAnswerHeader();
            }

            var list = await _masterTableService.GetYesNoAnswer();
            // Paging numbers ride along unchanged with the full list.
            var result = new YesNoAnswerModel
            {
                YesNoAnswerList = list,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(result);
        }
        /// <summary>
        /// Print variant; the list only, with ModelReq-free paging left at the model's defaults.
        /// </summary>
        public async Task<ActionResult> PrintYesNoAnswerReqIndex(YesNoAnswerSearchModel Modal)
        {
            if (Modal.YesNoAnswer == null)
            {
                Modal.YesNoAnswer = new YesNoAnswerHeader();
            }
            var list = _masterTableService.GetYesNoAnswer().Result;
            var result = new YesNoAnswerModel
            {
                YesNoAnswerList = list
            };
            return PartialView(result);
        }
        [HttpGet]
        public ActionResult CreateYesNoAnswer()
        {
            return View();
        }

        /// <summary>
        /// Creates a YesNoAnswer entry from the posted names, behind anti-forgery validation.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateYesNoAnswer(YesNoAnswerModelReq Modal)
        {
            var req = new CreateYesNoAnswerReq()
            {
                ArabicName = Modal.YesNoAnswer.ArabicName,
                EnglishName = Modal.YesNoAnswer.EnglishName

            };
            var result = _masterTableService.CreateYesNoAnswer(req).Result;
            if (result)
            {
                // The YesNoAnswer key fills {0} in SaveSuccessMsg.
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("YesNoAnswer")) });
            }

            else
            {
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Edit loader for YesNoAnswer; it throws for a null Id or a missing entry.
        /// </summary>
        [HttpGet]
        public ActionResult EditYesNoAnswer(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }

            var result = _masterTableService.GetYesNoAnswer(Id.Value).Result;
            if (result != null)
            {
                // The edit model copies the Id and the two names.
                var yesNoAnswer = new ZaltaNia.Models.YesNoAnswer()
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };
                var model = new YesNoAnswerModelReq
                {
                    YesNoAnswer = yesNoAnswer
                };
                return PartialView(model);
            }
            else
            {
                // The Id appears in the exception text, so Id 12 gives "No Data Related to Id =
                // 12".
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }
        /// <summary>
        /// Updates the YesNoAnswer entry identified by the posted Id.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditYesNoAnswer(YesNoAnswerModelReq Modal)
        {
            // The update request holds the posted Id and names.
            var req = new UpdateYesNoAnswerReq()
            {
                Id = Modal.YesNoAnswer.Id,
                ArabicName = Modal.YesNoAnswer.ArabicName,
                EnglishName = Modal.YesNoAnswer.EnglishName
            };
            var result = _masterTableService.UpdateYesNoAnswer(req).Result;
            if (result)
            {
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("YesNoAnswer")) });
            }

            else
            {
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Deletes a YesNoAnswer entry by its int Id.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteYesNoAnswer(int Id)
        {

            var result = _masterTableService.DeleteYesNoAnswer(Id).Result;
            if (result)
            {

                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("DeleteSuccess"), Message = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("YesNoAnswer")) });
            }

            else
            {
                // Failure after delete shows the SaveFailed and TryAgainMsg texts.
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// YesNoAnswer details view, fed with the service entity directly.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsYesNoAnswer(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetYesNoAnswer(Id.Value).Result;
            if (result != null)
            {
                return PartialView(result);
            }
            else
            {
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }
        #endregion

        #region ThreatClassification
        /// <summary>
        /// ThreatClassification dashboard; a full view with no model.
        /// </summary>
        [HttpGet]
        public ActionResult ThreatClassificationDashboard()
        {
            return View();
        }
        public ActionResult ThreatClassificationIndex()
        {
            // Seeds the ThreatClassification search with an empty header, 20 rows per page and
            // page 1.
            ThreatClassificationSearchModel searchModel = new ThreatClassificationSearchModel
            {
                ThreatClassification = new ThreatClassificationHeader(),
                PageSize = 20,
                PageIndex = 1
            };

            return PartialView(searchModel);
        }
        /// <summary>
        /// ThreatClassification list partial; GetThreatClassification receives no criteria.
        /// </summary>
        public async Task<ActionResult> ThreatClassificationReqIndex(ThreatClassificationSearchModel Modal)
        {
            if (Modal.ThreatClassification == null)
            {
                Modal.ThreatClassification = new ThreatClassificationHeader();
            }

            var list = await _masterTableService.GetThreatClassification();
            // The full list is combined with the posted paging values, which are left unchanged.
            var result = new ThreatClassificationModel
            {
                ThreatClassificationList = list,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(result);
        }
        /// <summary>
        /// Print variant; the model has the list and no paging values.
        /// </summary>
        public async Task<ActionResult> PrintThreatClassificationReqIndex(ThreatClassificationSearchModel Modal)
        {
            if (Modal.ThreatClassification == null)
            {
                Modal.ThreatClassification = new ThreatClassificationHeader();
            }
            var list = _masterTableService.GetThreatClassification().Result;
            var result = new ThreatClassificationModel
            {
                ThreatClassificationList = list
            };
            return PartialView(result);
        }
        [HttpGet]
        public ActionResult CreateThreatClassification()
        {
            return View();
        }

        /// <summary>
        /// Creates a ThreatClassification entry; requires the anti-forgery token and a bound
        /// Modal.ThreatClassification.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateThreatClassification(ThreatClassificationModelReq Modal)
        {
            var req = new CreateThreatClassificationReq()
            {
                ArabicName = Modal.ThreatClassification.ArabicName,
                EnglishName = Modal.ThreatClassification.EnglishName

            };
            var result = _masterTableService.CreateThreatClassification(req).Result;
            if (result)
            {
                // SaveSuccessMsg is formatted with the ThreatClassification text as its argument.
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ThreatClassification")) });
            }

            else
            {
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Edit loader; both the null Id and the not-found case throw ArgumentNullException.
        /// </summary>
        [HttpGet]
        public ActionResult EditThreatClassification(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }

            var result = _masterTableService.GetThreatClassification(Id.Value).Result;
            if (result != null)
            {
                // The edit model takes the Id and names of the stored classification.
                var threatClassification = new ZaltaNia.Models.ThreatClassification()
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };
                // ThreatClassificationModelReq is the shape the update POST expects back.
                var model = new ThreatClassificationModelReq
                {
                    ThreatClassification = threatClassification
                };
                return PartialView(model);
            }
            else
            {
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }
        /// <summary>
        /// Updates the ThreatClassification entry matching the posted Id.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditThreatClassification(ThreatClassificationModelReq Modal)
        {
            // The update request carries the posted Id and names.
            var req = new UpdateThreatClassificationReq()
            {
                Id = Modal.ThreatClassification.Id,
                ArabicName = Modal.ThreatClassification.ArabicName,
                EnglishName = Modal.ThreatClassification.EnglishName
            };
            var result = _masterTableService.UpdateThreatClassification(req).Result;
            if (result)
            {
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("SaveSuccess"), Message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ThreatClassification")) });
            }

            else
            {
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Deletes a ThreatClassification entry by a required int Id.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteThreatClassification(int Id)
        {

            var result = _masterTableService.DeleteThreatClassification(Id).Result;
            if (result)
            {

                // Delete success message uses the ThreatClassification text at {0} of
                // DeleteSuccessMsg.
                return Json(new { Status = SaveStatus.Success.ToString(), Response = true, Title = EA.GetMessage("DeleteSuccess"), Message = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("ThreatClassification")) });
            }

            else
            {
                return Json(new { Status = SaveStatus.Failure.ToString(), Response = true, Title = EA.GetMessage("SaveFailed"), Message = EA.GetMessage("TryAgainMsg") });
            }
        }
        /// <summary>
        /// Details for one ThreatClassification entry, with the same exception rules as its edit
        /// GET.
        /// </summary>
        [HttpGet]
        public ActionResult DetailsThreatClassification(int? Id)
        {
            if (!Id.HasValue)
            {
                throw new ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetThreatClassification(Id.Value).Result;
            if (result != null)
            {
                return PartialView(result);
            }
            else
            {
                throw new ArgumentNullException("No Data Related to Id = " + Id);
            }
        }
        #endregion

        #region ClosureReason
        /// <summary>
        /// Only the dashboard of closure reasons is here. Its list, create, edit and delete actions
        /// are in MasterTableController.ClosureReasonToVulnerabilityType.cs.
        /// </summary>
        [HttpGet]
        public ActionResult ClosureReasonDashboard()
        {
            // Renders the closure-reason dashboard as a full view with no model.
            return View();
        }
        #endregion


    }
}
