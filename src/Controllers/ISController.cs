/*
 * Serves five information-sharing request forms, IS01 to Is05. Each form has a dashboard page, a
 * search panel, a paged list, a printable list and a create action, and IS01 also has a details
 * view. Search panels start with an empty filter and a fixed page size, and list actions forward
 * the posted search model and its header to a shared query helper. IS01 creates its request
 * through a shared helper, while IS02 to Is05 build the request from the service's stored header
 * themselves and then post one parameter record for each mapped model property, blocking on every
 * remote call. Every create answers with JSON whose Status is Green or Red: IS01 to IS03 report
 * the result of attaching uploaded files, while IS04 and Is05 report only whether a record ID came
 * back.
 */
using Ivanti.BusinessEntites;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using GSFunction.GS;
using GSFunction.Models;
using Quamenia.BusinessEntites;
using ZaltaNia.Models;
using System;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using System.Collections.Generic;

namespace ZaltaNia.Controllers
{
    /// <summary>
    /// Each action returns View() or PartialView(model) without a view name, so MVC renders the
    /// view named after the action. The print actions rely on this to get their own layout from the
    /// same data.
    /// </summary>
    public class ISController : BaseController
    {
        private IISService _iSService = new ISService();
        /// <summary>
        /// Used only by the IS02 to Is05 create actions, to read service headers and to post the
        /// request and its parameters. Its task-returning calls are blocked on with Result and
        /// Wait, so each remote call finishes before the next one starts.
        /// </summary>
        ICommonService commonService = new CommonService();
        /// <summary>
        /// Full page. Lists and forms are served below as partial views.
        /// </summary>
        [HttpGet]
        public ActionResult IS01Dashboard()
        {
            return View();
        }

        public ActionResult IS01Index()
        {
            // The panel starts on page 1 with 20 rows per page and an empty header as its filter.
            IS01SearchModel Model = new IS01SearchModel
            {
                IS01 = new IS01Header(),
                PageSize = 20,
                PageIndex = 1
            };

            return PartialView(Model);
        }

        public ActionResult IS01ReqIndex(IS01SearchModel Modal)
        {
            // The posted search may carry no header. An empty one is put in its place so the query
            // helper always receives a header object instead of null.
            if (Modal.IS01 == null)
            {
                Modal.IS01 = new IS01Header();
            }
            // The result model, not the search model, is what the partial view renders.
            ServiceReqModel serviceReqs = IvantiFnc.GetServiceReq<IS01Header>(Modal, Modal.IS01, "Information sharing on ongoing incidents");
            return PartialView(serviceReqs);
        }
        /// <summary>
        /// Runs the same query as IS01ReqIndex. Only the action name differs, so the rows render in
        /// the print partial view.
        /// </summary>
        public ActionResult PrintIS01ReqIndex(IS01SearchModel Modal)
        {
            if (Modal.IS01 == null)
            {
                Modal.IS01 = new IS01Header();
            }
            ServiceReqModel serviceReqs = IvantiFnc.GetServiceReq<IS01Header>(Modal, Modal.IS01, "Information sharing on ongoing incidents");
            return PartialView(serviceReqs);
        }

        [HttpGet]
        public ActionResult CreateIS01()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateIS01(IS01ModelReq Modal)
        {
            // The request is created first so that a record ID exists. The files whose IDs are in
            // FileID are then attached to that ID.
            string recId = IvantiFnc.CreateServicerReq("Information sharing on ongoing incidents", Modal.IS01);
            bool success = IvantiFnc.AttachServicerReq(recId, Modal.FileID);

            // The reply reflects only the attachment result. IsStatus is true in both branches, so
            // callers tell success from failure by Status.
            if (success)
            {
                return Json(new { Status = EA.StatusCode.Green.ToString(), IsStatus = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IS01")) });
            }
            else
            {
                return Json(new { Status = EA.StatusCode.Red.ToString(), IsStatus = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }

        }

        [HttpGet]
        public ActionResult DetailsIS01(string ID)
        {
            // A null or empty ID raises an exception before any lookup is made.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }
            // The details are fetched by the record ID given in the query string.
            ServiceModel details = IvantiFnc.GetDetailsService(ID);
            return PartialView(details);
        }

        [HttpGet]
        public ActionResult IS02Dashboard()
        {
            return View();
        }

        public ActionResult IS02Index()
        {
            IS02SearchModel Model = new IS02SearchModel
            {
                IS02 = new IS02Header(),
                PageSize = 20,
                PageIndex = 1
            };

            return PartialView(Model);
        }

        public ActionResult IS02ReqIndex(IS02SearchModel Modal)
        {
            if (Modal.IS02 == null)
            {
                Modal.IS02 = new IS02Header();
            }
            // The list is fetched by service name, a page at a time as the IS02 search model asks.
            ServiceReqModel serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.IS02, "Information sharing on ongoing incidents");
            return PartialView(serviceReqs);
        }

        public ActionResult PrintIS02ReqIndex(IS02SearchModel Modal)
        {
            if (Modal.IS02 == null)
            {
                Modal.IS02 = new IS02Header();
            }
            ServiceReqModel serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.IS02, "Information sharing on ongoing incidents");
            return PartialView(serviceReqs);
        }

        [HttpGet]
        public ActionResult CreateIS02()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateIS02(IS02ModelReq Modal)
        {
            List<Image> lstImages = new List<Image>();
            Modal.FileCollection = new List<UploadedFile>();
            if (Modal.FileID != null && Modal.FileID.Count != 0)
            {
                for (int i = 0; i <= Modal.FileID.Count - 1; i++)
                {
                    UploadedFile FileProfile = FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    lstImages.Add(new Image { FileName = FileProfile.FileName, ImageContent = FileProfile.FileContent });
                }
            }
            // Result blocks until the header list arrives. The header whose ServiceName matches
            // supplies the template link, the subscription link and the parameter mappings. If
            // none matches, serviceHeader is null and building the request below throws.
            var lstServiceReqHeaders = commonService.GetServiceHeaders().Result;
            var serviceHeader = lstServiceReqHeaders.FirstOrDefault(x => x.ServiceName == "Information sharing on ongoing incidents");
            // The new request copies both links from the matched header, takes its service name as
            // Subject, and is tied to a fixed employee profile record.
            ServiceRequestHeader serviceRequestHeader = new ServiceRequestHeader()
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

            // Posting the header returns the new record's ID. An empty RecId means no record was
            // created, and the whole parameter step is skipped.
            ServiceResponse response = commonService.Servicereqs(serviceRequestHeader).Result;
            if (!String.IsNullOrEmpty(response.RecId))
            {
                // Parameters come from the public properties of IS02, matched by name against the
                // header's ServiceParameters. For example, if IS02 has properties A and B and only
                // B appears as a ModelParameter, exactly one parameter record is posted. It is
                // named by B's mapping and holds B's value as text.
                PropertyInfo[] properties = typeof(IS02).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    // Each record points at the new request through ParentLink_RecID, so the
                    // request must exist before its parameters are posted.
                    ServiceRequesParamstHeader reqParams = new ServiceRequesParamstHeader()
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = response.RecId,
                        ParentLink = ""
                    };
                    // Properties without a mapping are skipped, although a parameter object has
                    // already been built for them.
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        // When several mappings share one model name, FirstOrDefault takes the
                        // first. The value is read from Modal.IS02 by property name, and if it
                        // comes back null, ToString throws and the remaining parameters are not
                        // posted.
                        reqParams.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        reqParams.ParameterValue = Modal.IS02.GetValObjDy(p.Name).ToString();

                        // Wait blocks on each post, so records go out one at a time in the order
                        // GetProperties returns.
                        commonService.ServiceReqsParams(reqParams).Wait();
                    }
                }
            }

            // Attachment runs even when RecId is empty, and its result alone decides the reply.
            bool success = IvantiFnc.AttachServicerReq(response.RecId, Modal.FileID);
            if (success)
            {
                // The success message names this form.
                return Json(new { Status = EA.StatusCode.Green.ToString(), IsStatus = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IS02")) });
            }
            else
            {
                return Json(new { Status = EA.StatusCode.Red.ToString(), IsStatus = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpGet]
        public ActionResult IS03Dashboard()
        {
            return View();
        }

        public ActionResult IS03Index()
        {
            IS03SearchModel Model = new IS03SearchModel
            {
                IS03 = new IS03Header(),
                PageSize = 20,
                PageIndex = 1
            };

            return PartialView(Model);
        }

        public ActionResult IS03ReqIndex(IS03SearchModel Modal)
        {
            if (Modal.IS03 == null)
            {
                Modal.IS03 = new IS03Header();
            }
            // The list is fetched by service name, a page at a time as the search model asks.
            ServiceReqModel serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.IS03, "Information sharing on ongoing incidents");
            return PartialView(serviceReqs);
        }
        public ActionResult PrintIS03ReqIndex(IS03SearchModel Modal)
        {
            if (Modal.IS03 == null)
            {
                Modal.IS03 = new IS03Header();
            }
            ServiceReqModel serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.IS03, "Information sharing on ongoing incidents");
            return PartialView(serviceReqs);
        }

        [HttpGet]
        public ActionResult CreateIS03()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateIS03(IS03ModelReq Modal)
        {
            List<Image> lstImages = new List<Image>();
            Modal.FileCollection = new List<UploadedFile>();
            if (Modal.FileID != null && Modal.FileID.Count != 0)
            {
                for (int i = 0; i <= Modal.FileID.Count - 1; i++)
                {
                    UploadedFile FileProfile = FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    lstImages.Add(new Image { FileName = FileProfile.FileName, ImageContent = FileProfile.FileContent });
                }
            }
            // This is the same header lookup as in CreateIS02. A missing match leaves
            // serviceHeader null, and the next statement throws.
            var lstServiceReqHeaders = commonService.GetServiceHeaders().Result;
            var serviceHeader = lstServiceReqHeaders.FirstOrDefault(x => x.ServiceName == "Information sharing on ongoing incidents");
            ServiceRequestHeader serviceRequestHeader = new ServiceRequestHeader()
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

            // An empty RecId skips the parameter loop, but the attach call below still runs with
            // it.
            ServiceResponse response = commonService.Servicereqs(serviceRequestHeader).Result;
            if (!String.IsNullOrEmpty(response.RecId))
            {
                // Mapped properties of IS03 become parameter records, each linked to the new
                // request by its RecId.
                PropertyInfo[] properties = typeof(IS03).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ServiceRequesParamstHeader reqParams = new ServiceRequesParamstHeader()
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = response.RecId,
                        ParentLink = ""
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        reqParams.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // A null value read from Modal.IS03 makes ToString throw here, and the
                        // parameters after it are then never posted.
                        reqParams.ParameterValue = Modal.IS03.GetValObjDy(p.Name).ToString();

                        // Blocking per post keeps the records in property order.
                        commonService.ServiceReqsParams(reqParams).Wait();
                    }
                }
            }

            // The reply follows the attachment result, as in CreateIS02.
            bool success = IvantiFnc.AttachServicerReq(response.RecId, Modal.FileID);
            if (success)
            {
                return Json(new { Status = EA.StatusCode.Green.ToString(), IsStatus = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IS03")) });
            }
            else
            {
                return Json(new { Status = EA.StatusCode.Red.ToString(), IsStatus = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpGet]
        public ActionResult IS04Dashboard()
        {
            return View();
        }

        public ActionResult IS04Index()
        {
            IS04SearchModel Model = new IS04SearchModel
            {
                IS04 = new IS04Header(),
                PageSize = 20,
                PageIndex = 1
            };

            return PartialView(Model);
        }

        public ActionResult IS04ReqIndex(IS04SearchModel Modal)
        {
            if (Modal.IS04 == null)
            {
                Modal.IS04 = new IS04Header();
            }
            // The list is fetched by service name, a page at a time as the search model asks.
            ServiceReqModel serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.IS04, "Information sharing on ongoing incidents");
            return PartialView(serviceReqs);
        }

        public ActionResult PrintIS04ReqIndex(IS04SearchModel Modal)
        {
            if (Modal.IS04 == null)
            {
                Modal.IS04 = new IS04Header();
            }
            ServiceReqModel serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.IS04, "Information sharing on ongoing incidents");
            return PartialView(serviceReqs);
        }

        /// <summary>
        /// The create form is rendered as a full page.
        /// </summary>
        [HttpGet]
        public ActionResult CreateIS04()
        {

            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateIS04(IS04ModelReq Modal)
        {
            // No files are gathered or attached for this form. Only the header lookup, the request
            // creation and the parameter posting run, and the header must exist or the next
            // statement throws.
            var lstServiceReqHeaders = commonService.GetServiceHeaders().Result;
            var serviceHeader = lstServiceReqHeaders.FirstOrDefault(x => x.ServiceName == "Information sharing on ongoing incidents");
            ServiceRequestHeader serviceRequestHeader = new ServiceRequestHeader()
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

            // The returned RecId is both the guard for the parameter loop and the basis of the
            // reply.
            ServiceResponse response = commonService.Servicereqs(serviceRequestHeader).Result;
            if (!String.IsNullOrEmpty(response.RecId))
            {
                // Each public property of IS04 that has a mapping in the matched header is posted
                // as one parameter, named by that mapping.
                PropertyInfo[] properties = typeof(IS04).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ServiceRequesParamstHeader reqParams = new ServiceRequesParamstHeader()
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = response.RecId,
                        ParentLink = ""
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        reqParams.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // If the value read for a mapped property is null, ToString throws and the
                        // action ends without a JSON reply.
                        reqParams.ParameterValue = Modal.IS04.GetValObjDy(p.Name).ToString();

                        // Each post is awaited synchronously before the next property is examined.
                        commonService.ServiceReqsParams(reqParams).Wait();
                    }
                }
            }

            // Success is judged from RecId alone. Parameter posts change the reply only by
            // throwing.
            bool success = !String.IsNullOrEmpty(response.RecId);
            if (success)
            {
                return Json(new { Status = EA.StatusCode.Green.ToString(), IsStatus = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("IS04")) });
            }
            else
            {
                return Json(new { Status = EA.StatusCode.Red.ToString(), IsStatus = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }

        [HttpGet]
        public ActionResult Is05Dashboard()
        {
            return View();
        }

        /// <summary>
        /// The search panel starts on page 1 with 20 rows and an empty Is05 header.
        /// </summary>
        public ActionResult Is05Index()
        {
            Is05SearchModel Model = new Is05SearchModel
            {
                Is05 = new Is05Header(),
                PageSize = 20,
                PageIndex = 1
            };

            return PartialView(Model);
        }

        public ActionResult Is05ReqIndex(Is05SearchModel Modal)
        {
            // An empty header takes the place of a missing one so the query helper never receives
            // null.
            if (Modal.Is05 == null)
            {
                Modal.Is05 = new Is05Header();
            }
            // The list is fetched by service name, a page at a time as the search model asks.
            ServiceReqModel serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.Is05, "Information sharing on ongoing incidents");
            return PartialView(serviceReqs);
        }

        /// <summary>
        /// Same data as Is05ReqIndex, rendered through the print partial view named after this
        /// action.
        /// </summary>
        public ActionResult PrintIs05ReqIndex(Is05SearchModel Modal)
        {
            if (Modal.Is05 == null)
            {
                Modal.Is05 = new Is05Header();
            }
            ServiceReqModel serviceReqs = IvantiFnc.GetServiceReq(Modal, Modal.Is05, "Information sharing on ongoing incidents");
            return PartialView(serviceReqs);
        }

        [HttpGet]
        public ActionResult CreateIs05()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateIs05(Is05ModelReq Modal)
        {
            // Same header lookup as the other create actions. If the header is missing,
            // serviceHeader is null and the request cannot be built.
            var lstServiceReqHeaders = commonService.GetServiceHeaders().Result;
            var serviceHeader = lstServiceReqHeaders.FirstOrDefault(x => x.ServiceName == "Information sharing on ongoing incidents");
            ServiceRequestHeader serviceRequestHeader = new ServiceRequestHeader()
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

            // An empty RecId skips every parameter post and leads to the Red reply below.
            ServiceResponse response = commonService.Servicereqs(serviceRequestHeader).Result;
            if (!String.IsNullOrEmpty(response.RecId))
            {
                // Parameter records come from the properties of Is05 that the matched header maps.
                PropertyInfo[] properties = typeof(Is05).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ServiceRequesParamstHeader reqParams = new ServiceRequesParamstHeader()
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = response.RecId,
                        ParentLink = ""
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        reqParams.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // The first mapping for the name is used, and a null value throws on
                        // ToString.
                        reqParams.ParameterValue = Modal.Is05.GetValObjDy(p.Name).ToString();

                        commonService.ServiceReqsParams(reqParams).Wait();
                    }
                }
            }

            // As in CreateIS04, only a non-empty RecId counts as success. There is no attachment
            // step.
            bool success = !String.IsNullOrEmpty(response.RecId);
            if (success)
            {
                return Json(new { Status = EA.StatusCode.Green.ToString(), IsStatus = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Is05")) });
            }
            else
            {
                return Json(new { Status = EA.StatusCode.Red.ToString(), IsStatus = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }
    }
}
