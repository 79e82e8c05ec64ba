/*
 * An MVC controller that serves six Threat Hunting request forms, TH01 to TH06, and stores and
 * lists them as Ivanti service requests. Each form has a dashboard, an index shell seeded with the
 * first page of 20 rows, a list action and a print action that query through
 * IvantiFnc.GetServiceReq, and a GET/POST create pair. The TH02 to TH05 create actions build the
 * request inline in a fixed order: look up the service header, create the request, post the mapped
 * model properties as parameters against the new RecId, then attach uploaded files by ID.
 * CreateTH01 hands creation to IvantiFnc, and CreateTH06 has no attachment step. Every create
 * action answers with JSON whose status is "1" or "2".
 */
using GSFunction.Models;
using Ivanti.BusinessEntites;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using ZaltaNia.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using GSFunction.GS;

namespace ZaltaNia.Controllers
{
    /// <summary>
    /// Every action passes the literal "Threat Hunting", both as the service name for list queries
    /// and as the key for finding the service header during creation, so a rename has to change all
    /// of these together.
    /// </summary>
    public class THController : BaseController
    {
        #region Initialisation and properties.
        private ITHService _tHService = new THService();
        /// <summary>
        /// Supplies the service header catalogue, creates the service request record and posts each
        /// parameter row for the inline create actions of TH02 to TH06.
        /// </summary>
        private ICommonService commonService = new CommonService();
        #endregion

        /// <summary>
        /// The dashboard actions for all six forms render their own view with no model.
        /// </summary>
        public ActionResult TH01Dashboard()
        {
            return View();
        }
        [HttpGet]
        public ActionResult TH01Index()
        {
            // The index shell starts with an empty header filter on page 1 with 20 rows per page,
            // and the partial view presumably sends this model back to TH01ReqIndex to load rows.
            TH01SearchModel Modal = new TH01SearchModel()
            {
                TH01 = new TH01Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Modal);
        }
        public ActionResult TH01ReqIndex(TH01SearchModel Modal)
        {
            // Model binding can leave the nested filter null when no filter fields are posted, so
            // an empty header stands in for it and the list call always gets a non-null filter
            // object.
            if (Modal.TH01 == null)
                Modal.TH01 = new TH01Header();
            // The TH01 list goes through IvantiFnc with the search model and its TH01 filter, as
            // the TH02 to TH06 lists do.
            var servicereq = IvantiFnc.GetServiceReq<TH01Header>(Modal, Modal.TH01, "Threat Hunting");
            return PartialView(servicereq);
        }
        public ActionResult PrintTH01ReqIndex(TH01SearchModel Modal)
        {
            if (Modal.TH01 == null)
                Modal.TH01 = new TH01Header();
            var servicereq = IvantiFnc.GetServiceReq<TH01Header>(Modal, Modal.TH01, "Threat Hunting");
            return PartialView(servicereq);
        }
        [HttpGet]
        public ActionResult CreateTH01()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateTH01(TH01ModelReq Modal)
        {
            // The RecID returned by creation is the parent record that the cached uploads named in
            // Modal.FileID are linked to.
            string recID = IvantiFnc.CreateServicerReq<TH01>("Threat Hunting", Modal.TH01);
            var success = IvantiFnc.AttachServicerReq(recID, Modal.FileID);
            // Status "1" with the SaveSuccess title marks success, and the message fills the
            // SaveSuccessMsg template with the localized label for the "TH01" key.
            if (success)
            {
                return Json(new
                {
                    status = "1",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveSuccess.ToString()),
                    message = string.Format(EA.GetMessage(enumMessage.SaveSuccessMsg.ToString()), EA.GetMessage("TH01"))
                });
            }
            else
            {
                // Status "2" with the SaveFailed title and the TryAgain message is the failure
                // response the client tells apart by status.
                return Json(new
                {
                    status = "2",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveFailed.ToString()),
                    message = EA.GetMessage(enumMessage.TryAgainMsg.ToString()),
                });
            }
        }
        [HttpGet]
        public ActionResult DetailsTH01(string ID)
        {
            // A null or empty ID is rejected with an exception before any lookup, so the details
            // view is never rendered for a missing key.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }
            // The lookup is by ID alone and does not depend on the form type, so the details
            // partial renders whatever record IvantiFnc returns.
            var TH01Record = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(TH01Record);
        }

        [HttpGet]
        public ActionResult TH02Dashboard()
        {
            return View();
        }

        public ActionResult TH02Index()
        {
            // Seeds the TH02 list the same way as TH01Index: an empty filter, page 1, 20 rows per
            // page.
            TH02SearchModel Modal = new TH02SearchModel()
            {
                TH02 = new TH02Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Modal);
        }

        public ActionResult TH02ReqIndex(TH02SearchModel Modal)
        {
            if (Modal.TH02 == null)
                Modal.TH02 = new TH02Header();
            // The search model is defaulted and passed in, so the page it asks for comes back.
            var servicereq = IvantiFnc.GetServiceReq(Modal, Modal.TH02, "Threat Hunting");
            return PartialView(servicereq);
        }

        public ActionResult PrintTH02ReqIndex(TH02SearchModel Modal)
        {
            if (Modal.TH02 == null)
                Modal.TH02 = new TH02Header();
            var servicereq = IvantiFnc.GetServiceReq(Modal, Modal.TH02, "Threat Hunting");
            return PartialView(servicereq);
        }

        [HttpGet]
        public ActionResult CreateTH02()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateTH02(TH02ModelReq Modal)
        {
            List<Image> images = new List<Image>();
            Modal.FileCollection = new List<UploadedFile>();
            if (Modal.FileID != null && Modal.FileID.Count != 0)
            {
                for (int i = 0; i <= Modal.FileID.Count - 1; i++)
                {
                    UploadedFile objFile = FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    images.Add(new Image() { FileName = objFile.FileName, ImageContent = objFile.FileContent });
                }
            }
            // The header list is awaited synchronously, and FirstOrDefault takes the first entry
            // named "Threat Hunting". That entry's links and ServiceParameters drive everything
            // that follows.
            var serviceHeaders = commonService.GetServiceHeaders().Result;
            var serviceHeader = serviceHeaders.FirstOrDefault(x => x.ServiceName == "Threat Hunting");
            // Each link is paired with a fixed category string naming its record type. The profile
            // link carries the same fixed value as both link and RecID, the subject is the service
            // name, and CreatedBy is a fixed account name.
            ServiceRequestHeader reqHeader = new ServiceRequestHeader()
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = serviceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = serviceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = serviceHeader.ServiceName
            };
            // Creating the request synchronously yields the RecId that the parameter rows and
            // attachments below both refer to.
            var result = commonService.Servicereqs(reqHeader).Result;
            // Parameter rows are only posted when a RecId came back, because every row names that
            // RecId as its ServiceReq parent.
            if (!string.IsNullOrEmpty(result.RecId))
            {
                // The candidate fields come from the public properties of the TH02 type itself,
                // not of TH02ModelReq, so only properties declared on TH02 can become parameters.
                PropertyInfo[] properties = typeof(TH02).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    // Each iteration builds a fresh row whose parent fields point at the new
                    // request, so rows never share state.
                    ServiceRequesParamstHeader paramReq = new ServiceRequesParamstHeader
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = result.RecId,
                        ParentLink = ""
                    };
                    // Any is checked first so the FirstOrDefault below always finds a match.
                    // Example: if TH02 has properties A, B and C and only B appears as a
                    // ModelParameter, exactly one row is posted, named by B's IvantiParameter. If
                    // two mappings share a ModelParameter, the first one wins.
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        paramReq.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // The value is read by property name from the posted TH02 instance and
                        // sent as text.
                        paramReq.ParameterValue = EA.GetValObjDy(Modal.TH02, p.Name).ToString();
                        // Each row is posted and waited for before the next property is examined,
                        // so rows are created one at a time in the order GetProperties returns.
                        commonService.ServiceReqsParams(paramReq).Wait();
                    }
                }
            }
            // Files are linked after the parameters, using the same RecId and the upload IDs from
            // the form, and the JSON outcome rests on this attachment result.
            bool success = IvantiFnc.AttachServicerReq(result.RecId, Modal.FileID);
            if (success)
            {
                // Success returns status "1", with the SaveSuccessMsg template filled by the
                // localized "TH02" label.
                return Json(new
                {
                    status = "1",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveSuccess.ToString()),
                    message = string.Format(EA.GetMessage(enumMessage.SaveSuccessMsg.ToString()), EA.GetMessage("TH02"))
                });
            }
            else
            {
                // Failure returns status "2" with the SaveFailed title and TryAgain message, the
                // same shape every create action uses.
                return Json(new
                {
                    status = "2",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveFailed.ToString()),
                    message = EA.GetMessage(enumMessage.TryAgainMsg.ToString()),
                });
            }
        }

        [HttpGet]
        public ActionResult TH03Dashboard()
        {
            return View();
        }

        public ActionResult TH03Index()
        {
            // Seeds the TH03 list with an empty filter, page 1 and 20 rows per page.
            TH03SearchModel Modal = new TH03SearchModel()
            {
                TH03 = new TH03Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Modal);
        }

        public ActionResult TH03ReqIndex(TH03SearchModel Modal)
        {
            if (Modal.TH03 == null)
                Modal.TH03 = new TH03Header();
            // The TH03 filter is defaulted and passed, so this returns the page asked for.
            var servicereq = IvantiFnc.GetServiceReq(Modal, Modal.TH03, "Threat Hunting");
            return PartialView(servicereq);
        }

        public ActionResult PrintTH03ReqIndex(TH03SearchModel Modal)
        {
            if (Modal.TH03 == null)
                Modal.TH03 = new TH03Header();
            var servicereq = IvantiFnc.GetServiceReq(Modal, Modal.TH03, "Threat Hunting");
            return PartialView(servicereq);
        }

        [HttpGet]
        public ActionResult CreateTH03()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateTH03(TH03ModelReq Modal)
        {
            List<Image> images = new List<Image>();
            Modal.FileCollection = new List<UploadedFile>();
            if (Modal.FileID != null && Modal.FileID.Count != 0)
            {
                for (int i = 0; i <= Modal.FileID.Count - 1; i++)
                {
                    UploadedFile objFile = FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    images.Add(new Image() { FileName = objFile.FileName, ImageContent = objFile.FileContent });
                }
            }
            // The header is looked up by the same "Threat Hunting" name as for the other forms, so
            // every form shares one template, subscription and parameter-mapping set.
            var serviceHeaders = commonService.GetServiceHeaders().Result;
            var serviceHeader = serviceHeaders.FirstOrDefault(x => x.ServiceName == "Threat Hunting");
            ServiceRequestHeader reqHeader = new ServiceRequestHeader()
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = serviceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = serviceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = serviceHeader.ServiceName
            };
            var result = commonService.Servicereqs(reqHeader).Result;
            if (!string.IsNullOrEmpty(result.RecId))
            {
                // Only TH03's public properties that have a ModelParameter mapping in the shared
                // header are posted; any other properties are skipped without error.
                PropertyInfo[] properties = typeof(TH03).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ServiceRequesParamstHeader paramReq = new ServiceRequesParamstHeader
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = result.RecId,
                        ParentLink = ""
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        paramReq.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        paramReq.ParameterValue = EA.GetValObjDy(Modal.TH03, p.Name).ToString();
                        commonService.ServiceReqsParams(paramReq).Wait();
                    }
                }
            }
            // Attachment uses the RecId from the create call, and its result alone decides between
            // status "1" and "2".
            bool success = IvantiFnc.AttachServicerReq(result.RecId, Modal.FileID);
            if (success)
            {
                return Json(new
                {
                    status = "1",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveSuccess.ToString()),
                    message = string.Format(EA.GetMessage(enumMessage.SaveSuccessMsg.ToString()), EA.GetMessage("TH03"))
                });
            }
            else
            {
                return Json(new
                {
                    status = "2",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveFailed.ToString()),
                    message = EA.GetMessage(enumMessage.TryAgainMsg.ToString()),
                });
            }
        }

        [HttpGet]
        public ActionResult TH04Dashboard()
        {
            return View();
        }

        public ActionResult TH04Index()
        {
            // Seeds the TH04 list with an empty filter, page 1 and 20 rows per page.
            TH04SearchModel Modal = new TH04SearchModel()
            {
                TH04 = new TH04Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Modal);
        }

        public ActionResult TH04ReqIndex(TH04SearchModel Modal)
        {
            if (Modal.TH04 == null)
                Modal.TH04 = new TH04Header();
            // The TH04 filter is defaulted and passed, so this returns the page asked for.
            var servicereq = IvantiFnc.GetServiceReq(Modal, Modal.TH04, "Threat Hunting");
            return PartialView(servicereq);
        }

        public ActionResult PrintTH04ReqIndex(TH04SearchModel Modal)
        {
            if (Modal.TH04 == null)
                Modal.TH04 = new TH04Header();
            var servicereq = IvantiFnc.GetServiceReq(Modal, Modal.TH04, "Threat Hunting");
            return PartialView(servicereq);
        }

        [HttpGet]
        public ActionResult CreateTH04()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateTH04(TH04ModelReq Modal)
        {
            List<Image> images = new List<Image>();
            Modal.FileCollection = new List<UploadedFile>();
            if (Modal.FileID != null && Modal.FileID.Count != 0)
            {
                for (int i = 0; i <= Modal.FileID.Count - 1; i++)
                {
                    UploadedFile objFile = FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    images.Add(new Image() { FileName = objFile.FileName, ImageContent = objFile.FileContent });
                }
            }
            var serviceHeaders = commonService.GetServiceHeaders().Result;
            var serviceHeader = serviceHeaders.FirstOrDefault(x => x.ServiceName == "Threat Hunting");
            ServiceRequestHeader reqHeader = new ServiceRequestHeader()
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = serviceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = serviceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = serviceHeader.ServiceName
            };
            var result = commonService.Servicereqs(reqHeader).Result;
            if (!string.IsNullOrEmpty(result.RecId))
            {
                // The parameters posted are the TH04 properties whose names match a ModelParameter
                // in the shared header mappings, one row each, in reflection order.
                PropertyInfo[] properties = typeof(TH04).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ServiceRequesParamstHeader paramReq = new ServiceRequesParamstHeader
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = result.RecId,
                        ParentLink = ""
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        paramReq.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        paramReq.ParameterValue = EA.GetValObjDy(Modal.TH04, p.Name).ToString();
                        commonService.ServiceReqsParams(paramReq).Wait();
                    }
                }
            }
            // The uploads named in Modal.FileID are attached to the new request, and the outcome
            // of this call picks the response below.
            bool success = IvantiFnc.AttachServicerReq(result.RecId, Modal.FileID);
            if (success)
            {
                return Json(new
                {
                    status = "1",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveSuccess.ToString()),
                    message = string.Format(EA.GetMessage(enumMessage.SaveSuccessMsg.ToString()), EA.GetMessage("TH04"))
                });
            }
            else
            {
                return Json(new
                {
                    status = "2",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveFailed.ToString()),
                    message = EA.GetMessage(enumMessage.TryAgainMsg.ToString()),
                });
            }
        }

        [HttpGet]
        public ActionResult TH05Dashboard()
        {
            return View();
        }

        public ActionResult TH05Index()
        {
            // Seeds the TH05 list with an empty filter, page 1 and 20 rows per page.
            TH05SearchModel Modal = new TH05SearchModel()
            {
                TH05 = new TH05Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Modal);
        }

        public ActionResult TH05ReqIndex(TH05SearchModel Modal)
        {
            if (Modal.TH05 == null)
                Modal.TH05 = new TH05Header();
            // The TH05 filter is defaulted and passed, so this returns the page asked for.
            var servicereq = IvantiFnc.GetServiceReq(Modal, Modal.TH05, "Threat Hunting");
            return PartialView(servicereq);
        }

        public ActionResult PrintTH05ReqIndex(TH05SearchModel Modal)
        {
            if (Modal.TH05 == null)
                Modal.TH05 = new TH05Header();
            var servicereq = IvantiFnc.GetServiceReq(Modal, Modal.TH05, "Threat Hunting");
            return PartialView(servicereq);
        }

        [HttpGet]
        public ActionResult CreateTH05()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateTH05(TH05ModelReq Modal)
        {
            List<Image> images = new List<Image>();
            Modal.FileCollection = new List<UploadedFile>();
            if (Modal.FileID != null && Modal.FileID.Count != 0)
            {
                for (int i = 0; i <= Modal.FileID.Count - 1; i++)
                {
                    UploadedFile objFile = FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    images.Add(new Image() { FileName = objFile.FileName, ImageContent = objFile.FileContent });
                }
            }
            var serviceHeaders = commonService.GetServiceHeaders().Result;
            var serviceHeader = serviceHeaders.FirstOrDefault(x => x.ServiceName == "Threat Hunting");
            ServiceRequestHeader reqHeader = new ServiceRequestHeader()
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = serviceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = serviceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = serviceHeader.ServiceName
            };
            var result = commonService.Servicereqs(reqHeader).Result;
            if (!string.IsNullOrEmpty(result.RecId))
            {
                // Mapping works as in the other forms: a TH05 property becomes a parameter row
                // only when its name equals a ModelParameter, and the row takes the matching
                // IvantiParameter as its name.
                PropertyInfo[] properties = typeof(TH05).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ServiceRequesParamstHeader paramReq = new ServiceRequesParamstHeader
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = result.RecId,
                        ParentLink = ""
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        paramReq.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        paramReq.ParameterValue = EA.GetValObjDy(Modal.TH05, p.Name).ToString();
                        commonService.ServiceReqsParams(paramReq).Wait();
                    }
                }
            }
            // Attachment runs whether or not parameter rows were posted, and its result alone
            // chooses status "1" or "2".
            bool success = IvantiFnc.AttachServicerReq(result.RecId, Modal.FileID);
            if (success)
            {
                return Json(new
                {
                    status = "1",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveSuccess.ToString()),
                    message = string.Format(EA.GetMessage(enumMessage.SaveSuccessMsg.ToString()), EA.GetMessage("TH05"))
                });
            }
            else
            {
                return Json(new
                {
                    status = "2",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveFailed.ToString()),
                    message = EA.GetMessage(enumMessage.TryAgainMsg.ToString()),
                });
            }
        }

        [HttpGet]
        public ActionResult TH06Dashboard()
        {
            return View();
        }
        public ActionResult TH06Index()
        {
            // Seeds the TH06 list with an empty filter, page 1 and 20 rows per page.
            TH06SearchModel Modal = new TH06SearchModel()
            {
                TH06 = new TH06Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Modal);
        }
        public ActionResult TH06ReqIndex(TH06SearchModel Modal)
        {
            if (Modal.TH06 == null)
                Modal.TH06 = new TH06Header();
            // The TH06 filter is defaulted and passed, so this returns the page asked for.
            var servicereq = IvantiFnc.GetServiceReq(Modal, Modal.TH06, "Threat Hunting");
            return PartialView(servicereq);
        }
        public ActionResult PrintTH06ReqIndex(TH06SearchModel Modal)
        {
            if (Modal.TH06 == null)
                Modal.TH06 = new TH06Header();
            var servicereq = IvantiFnc.GetServiceReq(Modal, Modal.TH06, "Threat Hunting");
            return PartialView(servicereq);
        }
        [HttpGet]
        public ActionResult CreateTH06()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateTH06(TH06ModelReq Modal)
        {
            var serviceHeaders = commonService.GetServiceHeaders().Result;
            var serviceHeader = serviceHeaders.FirstOrDefault(x => x.ServiceName == "Threat Hunting");
            ServiceRequestHeader reqHeader = new ServiceRequestHeader()
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = serviceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = serviceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = serviceHeader.ServiceName
            };
            var result = commonService.Servicereqs(reqHeader).Result;
            if (!string.IsNullOrEmpty(result.RecId))
            {
                // Fields come from the TH06 type's public properties, filtered by the shared
                // header's ModelParameter mappings, and each is posted synchronously in turn.
                PropertyInfo[] properties = typeof(TH06).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ServiceRequesParamstHeader paramReq = new ServiceRequesParamstHeader
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = result.RecId,
                        ParentLink = ""
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        paramReq.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        paramReq.ParameterValue = EA.GetValObjDy(Modal.TH06, p.Name).ToString();
                        commonService.ServiceReqsParams(paramReq).Wait();
                    }
                }
            }
            // Success here is just a non-empty RecId. For example, if creation returns an empty
            // RecId, no parameter rows are posted and the response is status "2" with the
            // SaveFailed title.
            bool success = !string.IsNullOrEmpty(result.RecId);
            if (success)
            {
                // Success returns status "1", with the SaveSuccessMsg template filled by the
                // localized "TH06" label.
                return Json(new
                {
                    status = "1",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveSuccess.ToString()),
                    message = string.Format(EA.GetMessage(enumMessage.SaveSuccessMsg.ToString()), EA.GetMessage("TH06"))
                });
            }
            else
            {
                return Json(new
                {
                    status = "2",
                    success = true,
                    title = EA.GetMessage(enumMessage.SaveFailed.ToString()),
                    message = EA.GetMessage(enumMessage.TryAgainMsg.ToString()),
                });
            }
        }
    }
}
