using Quamenia.BusinessEntites;
using Quamenia.Services;
using ZaltaNia.Models;
using System;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using Model;

namespace ZaltaNia.Controllers
{
    public partial class MasterTableController : BaseController
    {
        public ActionResult ClosureReasonIndex()
        {
            // Seeds the first request with page 1 and 20 rows per page, and an empty header so the
            // search form binds to an object instead of null.
            ClosureReasonSearchModel Modal = new ClosureReasonSearchModel { ClosureReason = new ClosureReasonHeader(), PageSize = 20, PageIndex = 1 };
            return PartialView(Modal);
        }

        public async Task<ActionResult> ClosureReasonReqIndex(ClosureReasonSearchModel Modal)
        {
            // A post with no header fields binds ClosureReason as null, so it is replaced with an
            // empty header, and later reads of it find an object.
            if (Modal.ClosureReason == null)
            {
                Modal.ClosureReason = new ClosureReasonHeader();
            }
            var list = await _masterTableService.GetClosureReason();
            // The service always returns the whole list; the page size and index from the request
            // are passed to the view unchanged, and any slicing into pages happens there.
            var result = new ClosureReasonModel { ClosureReasonList = list, PageSize = Modal.PageSize, PageIndex = Modal.PageIndex };
            return PartialView(result);
        }

        public async Task<ActionResult> PrintClosureReasonReqIndex(ClosureReasonSearchModel Modal)
        {
            if (Modal.ClosureReason == null)
            {
                Modal.ClosureReason = new ClosureReasonHeader();
            }
            // The service call is awaited by blocking on Result rather than with await, so this
            // request thread waits for the lookup to finish before the view is built.
            var list = _masterTableService.GetClosureReason().Result;
            // No PageSize or PageIndex is set here, so the print view gets the full list with
            // those values left at their defaults.
            var result = new ClosureReasonModel { ClosureReasonList = list };
            return PartialView(result);
        }

        [HttpGet]
        public ActionResult CreateClosureReason()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateClosureReason(ClosureReasonModelReq Modal)
        {
            // Only the two names are copied into the request; other fields posted on the model do
            // not reach the service.
            var req = new CreateClosureReasonReq
            {
                ArabicName = Modal.ClosureReason.ArabicName,
                EnglishName = Modal.ClosureReason.EnglishName
            };
            // A false result from the service means the save was refused, and that case returns
            // the error toast below rather than an exception.
            var result = _masterTableService.CreateClosureReason(req).Result;

            // The toast style enum is sent as its integer text, so the client must compare against
            // those numbers, not the enum names. The saved item's localized label is placed into
            // the SaveSuccessMsg format string.
            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ClosureReason"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult EditClosureReason(int? Id)
        {
            // Any missing Id raises ArgumentNullException, which surfaces as a server error
            // instead of a toast.
            if (Id == null)
                throw new ArgumentNullException("Id is Required ");

            // Blocks on the lookup; a null result means no row has this Id.
            var result = _masterTableService.GetClosureReason(Id.Value).Result;

            if (result != null)
            {
                // Only the Id and the Arabic and English names are copied into the edit model, so
                // the form posts back nothing else from the stored entry.
                var obj = new ClosureReason
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };

                var model = new ClosureReasonModelReq
                {
                    ClosureReason = obj
                };

                return PartialView(model);
            }

            else
                throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditClosureReason(ClosureReasonModelReq Modal)
        {
            // Only the Id and the two names are copied into the update request; no other field
            // from the posted model is passed on.
            var req = new UpdateClosureReasonReq
            {
                Id = Modal.ClosureReason.Id,
                ArabicName = Modal.ClosureReason.ArabicName,
                EnglishName = Modal.ClosureReason.EnglishName
            };

            var result = _masterTableService.UpdateClosureReason(req).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("ClosureReason"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        /// <summary>
        /// The Id parameter is a non-nullable int, so a post without an Id fails in model binding
        /// before this body runs, unlike the Get actions below, which take int? and check for null
        /// themselves.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteClosureReason(int Id)
        {
            // A false result maps to the error toast, which reuses the save failure texts for the
            // delete case.
            var result = _masterTableService.DeleteClosureReason(Id).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("ClosureReason"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult DetailsClosureReason(int? Id)
        {
            // Same rule as the edit form: a null Id throws and never reaches the service.
            if (Id == null)
                throw new ArgumentNullException("Id is Required ");

            var result = _masterTableService.GetClosureReason(Id.Value).Result;

            if (result != null)
                return PartialView(result);
            else
                throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpGet]
        public ActionResult IoCsTypeDashboard()
        {
            return View();
        }

        public ActionResult IoCsTypeIndex()
        {
            // Starts the list on page 1 with 20 rows, like the closure reason list; change both if
            // the default page size changes.
            IoCsTypeSearchModel Modal = new IoCsTypeSearchModel { IoCsType = new IoCsTypeHeader(), PageSize = 20, PageIndex = 1 };
            return PartialView(Modal);
        }

        public async Task<ActionResult> IoCsTypeReqIndex(IoCsTypeSearchModel Modal)
        {
            // Fills in a header that the binder left null, so later reads of it do not hit a null.
            if (Modal.IoCsType == null)
            {
                Modal.IoCsType = new IoCsTypeHeader();
            }
            var list = await _masterTableService.GetIoCsType();
            // The page values come from the request; the whole list is passed through and paged by
            // the view.
            var result = new IoCsTypeModel { IoCsTypeList = list, PageSize = Modal.PageSize, PageIndex = Modal.PageIndex };
            return PartialView(result);
        }

        public async Task<ActionResult> PrintIoCsTypeReqIndex(IoCsTypeSearchModel Modal)
        {
            if (Modal.IoCsType == null)
            {
                Modal.IoCsType = new IoCsTypeHeader();
            }
            var list = _masterTableService.GetIoCsType().Result;
            // No paging values are set, so the print view receives every entry.
            var result = new IoCsTypeModel { IoCsTypeList = list };
            return PartialView(result);
        }

        [HttpGet]
        public ActionResult CreateIoCsType()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateIoCsType(IoCsTypeModelReq Modal)
        {
            // Builds the create request from the two names only.
            var req = new CreateIoCsTypeReq
            {
                ArabicName = Modal.IoCsType.ArabicName,
                EnglishName = Modal.IoCsType.EnglishName
            };
            var result = _masterTableService.CreateIoCsType(req).Result;

            // The success toast names the IoCsType label; a false result from the service gives
            // the shared failure toast.
            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IoCsType"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult EditIoCsType(int? Id)
        {
            // A null Id throws rather than returning an empty form.
            if (Id == null)
                throw new ArgumentNullException("Id is Required ");

            var result = _masterTableService.GetIoCsType(Id.Value).Result;

            if (result != null)
            {
                // Only the Id and the names are carried into the edit model.
                var obj = new IoCsType
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };

                var model = new IoCsTypeModelReq
                {
                    IoCsType = obj
                };

                return PartialView(model);
            }

            else
                throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditIoCsType(IoCsTypeModelReq Modal)
        {
            // Only the Id and the two names are sent to the update call.
            var req = new UpdateIoCsTypeReq
            {
                Id = Modal.IoCsType.Id,
                ArabicName = Modal.IoCsType.ArabicName,
                EnglishName = Modal.IoCsType.EnglishName
            };

            var result = _masterTableService.UpdateIoCsType(req).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IoCsType"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteIoCsType(int Id)
        {
            // A non-nullable Id means a request without one fails in binding before this call.
            var result = _masterTableService.DeleteIoCsType(Id).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("IoCsType"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult DetailsIoCsType(int? Id)
        {
            // A missing Id or an unknown record both end in ArgumentNullException.
            if (Id == null)
                throw new ArgumentNullException("Id is Required ");

            var result = _masterTableService.GetIoCsType(Id.Value).Result;

            if (result != null)
                return PartialView(result);
            else
                throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpGet]
        public ActionResult VulnerabilityListDashboard()
        {
            return View();
        }

        public ActionResult VulnerabilityListIndex()
        {
            // The default view is page 1 with 20 rows per page.
            VulnerabilityListSearchModel Modal = new VulnerabilityListSearchModel { VulnerabilityList = new VulnerabilityListHeader(), PageSize = 20, PageIndex = 1 };
            return PartialView(Modal);
        }

        public async Task<ActionResult> VulnerabilityListReqIndex(VulnerabilityListSearchModel Modal)
        {
            // A null header from binding is replaced with an empty one.
            if (Modal.VulnerabilityList == null)
            {
                Modal.VulnerabilityList = new VulnerabilityListHeader();
            }
            var list = await _masterTableService.GetVulnerabilityList();
            // The property is named VulnerabilityListList because the entity type itself is called
            // VulnerabilityList.
            var result = new VulnerabilityListModel { VulnerabilityListList = list, PageSize = Modal.PageSize, PageIndex = Modal.PageIndex };
            return PartialView(result);
        }

        public async Task<ActionResult> PrintVulnerabilityListReqIndex(VulnerabilityListSearchModel Modal)
        {
            if (Modal.VulnerabilityList == null)
            {
                Modal.VulnerabilityList = new VulnerabilityListHeader();
            }
            var list = _masterTableService.GetVulnerabilityList().Result;
            // The print model carries no paging, so every row is printed.
            var result = new VulnerabilityListModel { VulnerabilityListList = list };
            return PartialView(result);
        }

        [HttpGet]
        public ActionResult CreateVulnerabilityList()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateVulnerabilityList(VulnerabilityListModelReq Modal)
        {
            // Only the Arabic and English names are taken from the posted model.
            var req = new CreateVulnerabilityListReq
            {
                ArabicName = Modal.VulnerabilityList.ArabicName,
                EnglishName = Modal.VulnerabilityList.EnglishName
            };
            var result = _masterTableService.CreateVulnerabilityList(req).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("VulnerabilityList"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult EditVulnerabilityList(int? Id)
        {
            if (Id == null)
                throw new ArgumentNullException("Id is Required ");

            // Blocks on the service lookup; a null result leads to the throw below.
            var result = _masterTableService.GetVulnerabilityList(Id.Value).Result;

            if (result != null)
            {
                // The edit model is rebuilt from the Id and the names.
                var obj = new VulnerabilityList
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };

                var model = new VulnerabilityListModelReq
                {
                    VulnerabilityList = obj
                };

                return PartialView(model);
            }

            else
                throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditVulnerabilityList(VulnerabilityListModelReq Modal)
        {
            // The update request holds the Id and the two names.
            var req = new UpdateVulnerabilityListReq
            {
                Id = Modal.VulnerabilityList.Id,
                ArabicName = Modal.VulnerabilityList.ArabicName,
                EnglishName = Modal.VulnerabilityList.EnglishName
            };

            var result = _masterTableService.UpdateVulnerabilityList(req).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("VulnerabilityList"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteVulnerabilityList(int Id)
        {
            // A false result returns the failure toast that reuses the save texts.
            var result = _masterTableService.DeleteVulnerabilityList(Id).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("VulnerabilityList"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult DetailsVulnerabilityList(int? Id)
        {
            // A null Id throws before any lookup.
            if (Id == null)
                throw new ArgumentNullException("Id is Required ");

            var result = _masterTableService.GetVulnerabilityList(Id.Value).Result;

            if (result != null)
                return PartialView(result);
            else
                throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpGet]
        public ActionResult SeverityDashboard()
        {
            return View();
        }

        public ActionResult SeverityIndex()
        {
            // Defaults to page 1 with 20 rows, matching the other lists.
            SeveritySearchModel Modal = new SeveritySearchModel { Severity = new SeverityHeader(), PageSize = 20, PageIndex = 1 };
            return PartialView(Modal);
        }

        public async Task<ActionResult> SeverityReqIndex(SeveritySearchModel Modal)
        {
            // Replaces a null header so the model always carries one.
            if (Modal.Severity == null)
            {
                Modal.Severity = new SeverityHeader();
            }
            var list = await _masterTableService.GetSeverity();
            // The full severity list goes to the view along with the requested page values.
            var result = new SeverityModel { SeverityList = list, PageSize = Modal.PageSize, PageIndex = Modal.PageIndex };
            return PartialView(result);
        }

        public async Task<ActionResult> PrintSeverityReqIndex(SeveritySearchModel Modal)
        {
            if (Modal.Severity == null)
            {
                Modal.Severity = new SeverityHeader();
            }
            var list = _masterTableService.GetSeverity().Result;
            // Print gets the unpaged list.
            var result = new SeverityModel { SeverityList = list };
            return PartialView(result);
        }

        [HttpGet]
        public ActionResult CreateSeverity()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateSeverity(SeverityModelReq Modal)
        {
            // The create request carries the names only.
            var req = new CreateSeverityReq
            {
                ArabicName = Modal.Severity.ArabicName,
                EnglishName = Modal.Severity.EnglishName
            };
            var result = _masterTableService.CreateSeverity(req).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Severity"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult EditSeverity(int? Id)
        {
            if (Id == null)
                throw new ArgumentNullException("Id is Required ");

            // Lookup by Id; a null result means there is no match.
            var result = _masterTableService.GetSeverity(Id.Value).Result;

            if (result != null)
            {
                // Copies only the Id and the names into the edit model.
                var obj = new Severity
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };

                var model = new SeverityModelReq
                {
                    Severity = obj
                };

                return PartialView(model);
            }

            else
                throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditSeverity(SeverityModelReq Modal)
        {
            // Only the Id and the names go to the update request.
            var req = new UpdateSeverityReq
            {
                Id = Modal.Severity.Id,
                ArabicName = Modal.Severity.ArabicName,
                EnglishName = Modal.Severity.EnglishName
            };

            var result = _masterTableService.UpdateSeverity(req).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Severity"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteSeverity(int Id)
        {
            // The Id is required by binding because the parameter is not nullable.
            var result = _masterTableService.DeleteSeverity(Id).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("Severity"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult DetailsSeverity(int? Id)
        {
            // A missing Id throws; an unknown Id throws after the lookup.
            if (Id == null)
                throw new ArgumentNullException("Id is Required ");

            var result = _masterTableService.GetSeverity(Id.Value).Result;

            if (result != null)
                return PartialView(result);
            else
                throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpGet]
        public ActionResult VulnerabilityTypeDashboard()
        {
            return View();
        }

        public ActionResult VulnerabilityTypeIndex()
        {
            // Page 1, 20 rows, and an empty header, as in the other index actions.
            VulnerabilityTypeSearchModel Modal = new VulnerabilityTypeSearchModel { VulnerabilityType = new VulnerabilityTypeHeader(), PageSize = 20, PageIndex = 1 };
            return PartialView(Modal);
        }

        public async Task<ActionResult> VulnerabilityTypeReqIndex(VulnerabilityTypeSearchModel Modal)
        {
            // Guards against a null header left by binding.
            if (Modal.VulnerabilityType == null)
            {
                Modal.VulnerabilityType = new VulnerabilityTypeHeader();
            }
            var list = await _masterTableService.GetVulnerabilityType();
            // Paging values pass through unchanged with the whole list.
            var result = new VulnerabilityTypeModel { VulnerabilityTypeList = list, PageSize = Modal.PageSize, PageIndex = Modal.PageIndex };
            return PartialView(result);
        }

        public async Task<ActionResult> PrintVulnerabilityTypeReqIndex(VulnerabilityTypeSearchModel Modal)
        {
            if (Modal.VulnerabilityType == null)
            {
                Modal.VulnerabilityType = new VulnerabilityTypeHeader();
            }
            var list = _masterTableService.GetVulnerabilityType().Result;
            // No paging is set, so every vulnerability type is printed.
            var result = new VulnerabilityTypeModel { VulnerabilityTypeList = list };
            return PartialView(result);
        }

        [HttpGet]
        public ActionResult CreateVulnerabilityType()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateVulnerabilityType(VulnerabilityTypeModelReq Modal)
        {
            // The create request takes the two names only.
            var req = new CreateVulnerabilityTypeReq
            {
                ArabicName = Modal.VulnerabilityType.ArabicName,
                EnglishName = Modal.VulnerabilityType.EnglishName
            };
            var result = _masterTableService.CreateVulnerabilityType(req).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("VulnerabilityType"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult EditVulnerabilityType(int? Id)
        {
            // A null Id raises ArgumentNullException.
            if (Id == null)
                throw new ArgumentNullException("Id is Required ");

            var result = _masterTableService.GetVulnerabilityType(Id.Value).Result;

            if (result != null)
            {
                // The edit model holds only the Id and the names from the stored row.
                var obj = new VulnerabilityType
                {
                    Id = result.Id,
                    ArabicName = result.ArabicName,
                    EnglishName = result.EnglishName
                };

                var model = new VulnerabilityTypeModelReq
                {
                    VulnerabilityType = obj
                };

                return PartialView(model);
            }

            else
                throw new ArgumentNullException("No Data Related to Id = " + Id);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EditVulnerabilityType(VulnerabilityTypeModelReq Modal)
        {
            // The update request is built from the Id and the two names.
            var req = new UpdateVulnerabilityTypeReq
            {
                Id = Modal.VulnerabilityType.Id,
                ArabicName = Modal.VulnerabilityType.ArabicName,
                EnglishName = Modal.VulnerabilityType.EnglishName
            };

            var result = _masterTableService.UpdateVulnerabilityType(req).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("VulnerabilityType"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteVulnerabilityType(int Id)
        {
            // A false result returns the failure toast with the save texts.
            var result = _masterTableService.DeleteVulnerabilityType(Id).Result;

            if (result)
                return Json(new AjaxData(((int)ToastStyle.Success).ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("VulnerabilityType"))));
            else
                return Json(new AjaxData(((int)ToastStyle.Error).ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
        }
    }
}
