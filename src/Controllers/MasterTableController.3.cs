using Quamenia.BusinessEntites;
using Quamenia.Services;
using ZaltaNia.Models;
using System.Web.Mvc;

namespace ZaltaNia.Controllers
{
    public partial class MasterTableController : BaseController
    {
        [HttpGet]
        public ActionResult DetailsVulnerabilityType(int? Id)
        {
            // A missing Id is rejected before the service call so the cast to int below never sees
            // null; the exception surfaces as a server error rather than a JSON reply.
            if (Id == null)
            {
                throw new System.ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetVulnerabilityType((int)Id).Result;
            if (result != null)
            {
                return PartialView(result);
            }
            // A lookup that returns nothing is reported through the same exception type as a
            // missing Id, so callers cannot tell the two cases apart by type, only by message
            // text.
            throw new System.ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpGet]
        public ActionResult IncidentTypeDashboard()
        {
            return View();
        }
        public ActionResult IncidentTypeIndex()
        {
            // First load of the grid starts at page 1 with 20 rows per page and an empty header;
            // ReqIndex receives these values back from the form, so changing the default here
            // changes the first page size the user sees.
            var Data = new IncidentTypeSearchModel()
            {
                IncidentType = new Quamenia.BusinessEntites.IncidentTypeHeader(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Data);
        }
        /// <summary>
        /// The search model's header is replaced with an empty one when binding left it null, so a
        /// request with no filter fields still has a header to work with; the full list is always
        /// fetched and only PageSize and PageIndex are handed to the view to page it.
        /// </summary>
        public async System.Threading.Tasks.Task<ActionResult> IncidentTypeReqIndex(IncidentTypeSearchModel Modal)
        {
            if (Modal.IncidentType == null)
                Modal.IncidentType = new Quamenia.BusinessEntites.IncidentTypeHeader();
            var result = await _masterTableService.GetIncidentType();
            var Data = new IncidentTypeModel()
            {
                IncidentTypeList = result,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(Data);
        }
        /// <summary>
        /// Print output takes the whole list with no PageSize or PageIndex, so the printed page
        /// shows every row rather than the current page of the grid.
        /// </summary>
        public async System.Threading.Tasks.Task<ActionResult> PrintIncidentTypeReqIndex(IncidentTypeSearchModel Modal)
        {
            if (Modal.IncidentType == null)
                Modal.IncidentType = new Quamenia.BusinessEntites.IncidentTypeHeader();
            var result = _masterTableService.GetIncidentType().Result;
            var Data = new IncidentTypeModel()
            {
                IncidentTypeList = result
            };
            return PartialView(Data);
        }
        [HttpGet]
        public ActionResult CreateIncidentType()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateIncidentType(IncidentTypeModelReq Modal)
        {
            // Only the two names are carried into the request; incident types have no score,
            // unlike the other reference tables in this controller.
            var data = new CreateIncidentTypeReq()
            {
                ArabicName = Modal.IncidentType.ArabicName,
                EnglishName = Modal.IncidentType.EnglishName,
            };

            var result = _masterTableService.CreateIncidentType(data).Result;
            // The service reports a plain bool, so the caller only learns saved or not saved and
            // no reason; status "1" marks the saved case and "2" the other, and the script that
            // reads this reply must branch on status rather than on the success field, which is
            // true in both replies.
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IncidentType")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpGet]
        public ActionResult EditIncidentType(int? Id)
        {
            if (Id == null)
            {
                throw new System.ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetIncidentType((int)Id).Result;
            if (result != null)
            {
                // The edit form is filled only with the Id and names read from the service, so the
                // posted model carries back whatever the form holds for these fields.
                var Data = new ZaltaNia.Models.IncidentType()
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName,

                };
                var Modal = new IncidentTypeModelReq();
                Modal.IncidentType = Data;
                return PartialView(Modal);
            }
            throw new System.ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditIncidentType(IncidentTypeModelReq Modal)
        {
            // Only Id, ArabicName and EnglishName are copied into the update request; any other
            // field posted with the model is not passed on.
            var data = new UpdateIncidentTypeReq()
            {
                Id = Modal.IncidentType.Id,
                ArabicName = Modal.IncidentType.ArabicName,
                EnglishName = Modal.IncidentType.EnglishName,
            };
            var result = _masterTableService.UpdateIncidentType(data).Result;
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IncidentType")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteIncidentType(int Id)
        {
            // Id is a non-nullable int here, so a post without it fails model binding before this
            // line runs instead of reaching the null check used by the GET actions.
            var result = _masterTableService.DeleteIncidentType(Id).Result;
            // Delete replies use the same status codes as save replies: "1" when the service
            // returns true, "2" otherwise, with the failure title reused from the save messages.
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("DeleteSuccess"), message = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("IncidentType")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpGet]
        public ActionResult DetailsIncidentType(int? Id)
        {
            if (Id == null)
            {
                throw new System.ArgumentNullException("Id is Required ");
            }
            // Details hands the service entity straight to the partial view, whereas Edit copies
            // it into a view model; the two views therefore bind to different types.
            var result = _masterTableService.GetIncidentType((int)Id).Result;
            if (result != null)
            {
                return PartialView(result);
            }
            throw new System.ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpGet]
        public ActionResult ServiceProviderClassificationDashboard()
        {
            return View();
        }
        public ActionResult ServiceProviderClassificationIndex()
        {
            // Same paging defaults as the other tables: page 1, 20 rows, empty header.
            var Data = new ServiceProviderClassificationSearchModel()
            {
                ServiceProviderClassification = new Quamenia.BusinessEntites.ServiceProviderClassificationHeader(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Data);
        }
        /// <summary>
        /// The header is defaulted when null, the full list is fetched, and paging values are
        /// passed through unchanged for the view to apply.
        /// </summary>
        public async System.Threading.Tasks.Task<ActionResult> ServiceProviderClassificationReqIndex(ServiceProviderClassificationSearchModel Modal)
        {
            if (Modal.ServiceProviderClassification == null)
                Modal.ServiceProviderClassification = new Quamenia.BusinessEntites.ServiceProviderClassificationHeader();
            var result = await _masterTableService.GetServiceProviderClassification();
            var Data = new ServiceProviderClassificationModel()
            {
                ServiceProviderClassificationList = result,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(Data);
        }
        /// <summary>
        /// Printing ignores paging and renders every classification.
        /// </summary>
        public async System.Threading.Tasks.Task<ActionResult> PrintServiceProviderClassificationReqIndex(ServiceProviderClassificationSearchModel Modal)
        {
            if (Modal.ServiceProviderClassification == null)
                Modal.ServiceProviderClassification = new Quamenia.BusinessEntites.ServiceProviderClassificationHeader();
            var result = _masterTableService.GetServiceProviderClassification().Result;
            var Data = new ServiceProviderClassificationModel()
            {
                ServiceProviderClassificationList = result
            };
            return PartialView(Data);
        }
        [HttpGet]
        public ActionResult CreateServiceProviderClassification()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateServiceProviderClassification(ServiceProviderClassificationModelReq Modal)
        {
            // Service provider classifications carry a score as well as the two names, and all
            // three go to the service.
            var data = new CreateServiceProviderClassificationReq()
            {
                ArabicName = Modal.ServiceProviderClassification.ArabicName,
                EnglishName = Modal.ServiceProviderClassification.EnglishName,
                Score = Modal.ServiceProviderClassification.Score,
            };

            var result = _masterTableService.CreateServiceProviderClassification(data).Result;
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ServiceProviderClassification")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpGet]
        public ActionResult EditServiceProviderClassification(int? Id)
        {
            // Id must be present; null throws before the cast.
            if (Id == null)
            {
                throw new System.ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetServiceProviderClassification((int)Id).Result;
            if (result != null)
            {
                // Score is copied along with the names so the edit form shows the stored value.
                var Data = new ZaltaNia.Models.ServiceProviderClassification()
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName,
                    Score = result.Score,

                };
                var Modal = new ServiceProviderClassificationModelReq();
                Modal.ServiceProviderClassification = Data;
                return PartialView(Modal);
            }
            throw new System.ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditServiceProviderClassification(ServiceProviderClassificationModelReq Modal)
        {
            // The update request carries the Id, the names and the score only.
            var data = new UpdateServiceProviderClassificationReq()
            {
                Id = Modal.ServiceProviderClassification.Id,
                ArabicName = Modal.ServiceProviderClassification.ArabicName,
                EnglishName = Modal.ServiceProviderClassification.EnglishName,
                Score = Modal.ServiceProviderClassification.Score,
            };
            var result = _masterTableService.UpdateServiceProviderClassification(data).Result;
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ServiceProviderClassification")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteServiceProviderClassification(int Id)
        {
            var result = _masterTableService.DeleteServiceProviderClassification(Id).Result;
            // Delete returns status "1" on true and "2" on false, with success true in both.
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("DeleteSuccess"), message = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("ServiceProviderClassification")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpGet]
        public ActionResult DetailsServiceProviderClassification(int? Id)
        {
            // Id must be present; an unknown Id throws after the lookup returns null.
            if (Id == null)
            {
                throw new System.ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetServiceProviderClassification((int)Id).Result;
            if (result != null)
            {
                return PartialView(result);
            }
            throw new System.ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpGet]
        public ActionResult ImpactedServiceDashboard()
        {
            return View();
        }
        public ActionResult ImpactedServiceIndex()
        {
            // Grid starts at page 1 with 20 rows and an empty header.
            var Data = new ImpactedServiceSearchModel()
            {
                ImpactedService = new Quamenia.BusinessEntites.ImpactedServiceHeader(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Data);
        }
        /// <summary>
        /// The null header is replaced, then the full list is fetched and paged in the view.
        /// </summary>
        public async System.Threading.Tasks.Task<ActionResult> ImpactedServiceReqIndex(ImpactedServiceSearchModel Modal)
        {
            if (Modal.ImpactedService == null)
                Modal.ImpactedService = new Quamenia.BusinessEntites.ImpactedServiceHeader();
            var result = await _masterTableService.GetImpactedService();
            var Data = new ImpactedServiceModel()
            {
                ImpactedServiceList = result,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(Data);
        }
        /// <summary>
        /// Print shows all impacted services with no paging.
        /// </summary>
        public async System.Threading.Tasks.Task<ActionResult> PrintImpactedServiceReqIndex(ImpactedServiceSearchModel Modal)
        {
            if (Modal.ImpactedService == null)
                Modal.ImpactedService = new Quamenia.BusinessEntites.ImpactedServiceHeader();
            var result = _masterTableService.GetImpactedService().Result;
            var Data = new ImpactedServiceModel()
            {
                ImpactedServiceList = result
            };
            return PartialView(Data);
        }
        [HttpGet]
        public ActionResult CreateImpactedService()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateImpactedService(ImpactedServiceModelReq Modal)
        {
            // Impacted services carry a score alongside the names.
            var data = new CreateImpactedServiceReq()
            {
                ArabicName = Modal.ImpactedService.ArabicName,
                EnglishName = Modal.ImpactedService.EnglishName,
                Score = Modal.ImpactedService.Score,
            };

            var result = _masterTableService.CreateImpactedService(data).Result;
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactedService")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpGet]
        public ActionResult EditImpactedService(int? Id)
        {
            // Null Id is rejected before the service call.
            if (Id == null)
            {
                throw new System.ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetImpactedService((int)Id).Result;
            if (result != null)
            {
                // Id, names and score are copied so the form starts from the stored values.
                var Data = new ZaltaNia.Models.ImpactedService()
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName,
                    Score = result.Score,

                };
                var Modal = new ImpactedServiceModelReq();
                Modal.ImpactedService = Data;
                return PartialView(Modal);
            }
            throw new System.ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditImpactedService(ImpactedServiceModelReq Modal)
        {
            // Id, names and score are the only fields sent on update.
            var data = new UpdateImpactedServiceReq()
            {
                Id = Modal.ImpactedService.Id,
                ArabicName = Modal.ImpactedService.ArabicName,
                EnglishName = Modal.ImpactedService.EnglishName,
                Score = Modal.ImpactedService.Score,
            };
            var result = _masterTableService.UpdateImpactedService(data).Result;
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactedService")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteImpactedService(int Id)
        {
            // Status "1" on true and "2" on false; only status tells them apart.
            var result = _masterTableService.DeleteImpactedService(Id).Result;
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("DeleteSuccess"), message = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("ImpactedService")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpGet]
        public ActionResult DetailsImpactedService(int? Id)
        {
            // Null Id throws first; a null result throws after the lookup.
            if (Id == null)
            {
                throw new System.ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetImpactedService((int)Id).Result;
            if (result != null)
            {
                return PartialView(result);
            }
            throw new System.ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpGet]
        public ActionResult SophisticationAttackDashboard()
        {
            return View();
        }
        public ActionResult SophisticationAttackIndex()
        {
            // Grid starts at page 1 with 20 rows and an empty header.
            var Data = new SophisticationAttackSearchModel()
            {
                SophisticationAttack = new Quamenia.BusinessEntites.SophisticationAttackHeader(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Data);
        }
        /// <summary>
        /// The null header is replaced, then the whole list is fetched and paged in the view.
        /// </summary>
        public async System.Threading.Tasks.Task<ActionResult> SophisticationAttackReqIndex(SophisticationAttackSearchModel Modal)
        {
            if (Modal.SophisticationAttack == null)
                Modal.SophisticationAttack = new Quamenia.BusinessEntites.SophisticationAttackHeader();
            var result = await _masterTableService.GetSophisticationAttack();
            var Data = new SophisticationAttackModel()
            {
                SophisticationAttackList = result,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(Data);
        }
        /// <summary>
        /// Print renders every sophistication level without paging.
        /// </summary>
        public async System.Threading.Tasks.Task<ActionResult> PrintSophisticationAttackReqIndex(SophisticationAttackSearchModel Modal)
        {
            if (Modal.SophisticationAttack == null)
                Modal.SophisticationAttack = new Quamenia.BusinessEntites.SophisticationAttackHeader();
            var result = _masterTableService.GetSophisticationAttack().Result;
            var Data = new SophisticationAttackModel()
            {
                SophisticationAttackList = result
            };
            return PartialView(Data);
        }
        [HttpGet]
        public ActionResult CreateSophisticationAttack()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateSophisticationAttack(SophisticationAttackModelReq Modal)
        {
            // Sophistication levels carry a score alongside the names.
            var data = new CreateSophisticationAttackReq()
            {
                ArabicName = Modal.SophisticationAttack.ArabicName,
                EnglishName = Modal.SophisticationAttack.EnglishName,
                Score = Modal.SophisticationAttack.Score,
            };

            var result = _masterTableService.CreateSophisticationAttack(data).Result;
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("SophisticationAttack")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpGet]
        public ActionResult EditSophisticationAttack(int? Id)
        {
            // Null Id is rejected before the cast.
            if (Id == null)
            {
                throw new System.ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetSophisticationAttack((int)Id).Result;
            if (result != null)
            {
                // Id, names and score are copied into the edit model.
                var Data = new ZaltaNia.Models.SophisticationAttack()
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName,
                    Score = result.Score,

                };
                var Modal = new SophisticationAttackModelReq();
                Modal.SophisticationAttack = Data;
                return PartialView(Modal);
            }
            throw new System.ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditSophisticationAttack(SophisticationAttackModelReq Modal)
        {
            // Id, names and score are the only fields sent on update.
            var data = new UpdateSophisticationAttackReq()
            {
                Id = Modal.SophisticationAttack.Id,
                ArabicName = Modal.SophisticationAttack.ArabicName,
                EnglishName = Modal.SophisticationAttack.EnglishName,
                Score = Modal.SophisticationAttack.Score,
            };
            var result = _masterTableService.UpdateSophisticationAttack(data).Result;
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("SophisticationAttack")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteSophisticationAttack(int Id)
        {
            // Status "1" on true and "2" on false, with success true in both replies.
            var result = _masterTableService.DeleteSophisticationAttack(Id).Result;
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("DeleteSuccess"), message = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("SophisticationAttack")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpGet]
        public ActionResult DetailsSophisticationAttack(int? Id)
        {
            // Null Id throws first; an unknown Id throws after the lookup.
            if (Id == null)
            {
                throw new System.ArgumentNullException("Id is Required ");
            }
            var result = _masterTableService.GetSophisticationAttack((int)Id).Result;
            if (result != null)
            {
                return PartialView(result);
            }
            throw new System.ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpGet]
        public ActionResult ImpactTypeSeverityDashboard()
        {
            return View();
        }
        public ActionResult ImpactTypeSeverityIndex()
        {
            // Grid starts at page 1 with 20 rows and an empty header.
            var Data = new ImpactTypeSeveritySearchModel()
            {
                ImpactTypeSeverity = new Quamenia.BusinessEntites.ImpactTypeSeverityHeader(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Data);
        }
        /// <summary>
        /// The null header is replaced, then the whole list is fetched and paged in the view.
        /// </summary>
        public async System.Threading.Tasks.Task<ActionResult> ImpactTypeSeverityReqIndex(ImpactTypeSeveritySearchModel Modal)
        {
            if (Modal.ImpactTypeSeverity == null)
                Modal.ImpactTypeSeverity = new Quamenia.BusinessEntites.ImpactTypeSeverityHeader();
            var result = await _masterTableService.GetImpactTypeSeverity();
            var Data = new ImpactTypeSeverityModel()
            {
                ImpactTypeSeverityList = result,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
            return PartialView(Data);
        }
        /// <summary>
        /// Print renders every severity without paging.
        /// </summary>
        public async System.Threading.Tasks.Task<ActionResult> PrintImpactTypeSeverityReqIndex(ImpactTypeSeveritySearchModel Modal)
        {
            if (Modal.ImpactTypeSeverity == null)
                Modal.ImpactTypeSeverity = new Quamenia.BusinessEntites.ImpactTypeSeverityHeader();
            var result = _masterTableService.GetImpactTypeSeverity().Result;
            var Data = new ImpactTypeSeverityModel()
            {
                ImpactTypeSeverityList = result
            };
            return PartialView(Data);
        }
        [HttpGet]
        public ActionResult CreateImpactTypeSeverity()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateImpactTypeSeverity(ImpactTypeSeverityModelReq Modal)
        {
            // Impact severities carry a score alongside the names, and all three go to the
            // service.
            var data = new CreateImpactTypeSeverityReq()
            {
                ArabicName = Modal.ImpactTypeSeverity.ArabicName,
                EnglishName = Modal.ImpactTypeSeverity.EnglishName,
                Score = Modal.ImpactTypeSeverity.Score,
            };

            var result = _masterTableService.CreateImpactTypeSeverity(data).Result;
            // Status "1" means the service returned true and "2" means false; success is true in
            // both replies, so the script reading this must check status.
            if (result ? true : false)
            {
                return Json(new { status = 1.ToString(), success = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ImpactTypeSeverity")) });
            }
            else
            {
                return Json(new { status = 2.ToString(), success = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }
    }
}
