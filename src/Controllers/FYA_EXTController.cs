/*
 * Serves pages for five "For Your Action" request forms, numbered 01 to 05, and each form has a
 * dashboard, a search index, a list, a print list and a create form whose post creates a service
 * request. The index actions build a search model on page 1 with 20 rows. Every list action except
 * PrintFYA_EXT01ReqIndex fills in a missing filter header and passes the model to
 * IvantiFnc.GetServiceReq under the service name "For Your Action". Posting form 01 creates the
 * request and attaches files through IvantiFnc. Forms 02 to 05 look up the named service header
 * through commonService, create the request from it, then post one parameter per mapped model
 * property against the returned record id. Every post answers with JSON whose isValid is "1" on
 * success and "2" otherwise, and DetailsFYA_EXT01 shows one request by id.
 */
using Ivanti.BusinessEntites;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using ZaltaNia.Models;
using System;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;

namespace ZaltaNia.Controllers
{
    /// <summary>
    /// Every action runs synchronously, and calls to commonService are blocked on with .Result or
    /// .Wait(), so each remote step finishes before the next line runs.
    /// </summary>
    public class FYA_EXTController : BaseController
    {

        private IFYA_EXTService _fYA_EXTService = new FYA_EXTService();

        /// <summary>
        /// Used by the create actions for forms 02 to 05 for the header lookup, the request
        /// creation and each parameter post, and by PrintFYA_EXT01ReqIndex for its unfiltered
        /// fetch.
        /// </summary>
        private ICommonService commonService = new CommonService();
        #region FYA_EXT01
        /// <summary>
        /// Dashboard and create GET actions return full views, while the index, list, print and
        /// details actions return partial views.
        /// </summary>
        [HttpGet]
        public ActionResult FYA_EXT01Dashboard()
        {
            return View();
        }
        public ActionResult FYA_EXT01Index()
        {
            // The search form starts with an empty filter header, the first page and 20 rows per
            // page, and the other four index actions use the same defaults.
            FYA_EXT01SearchModel FYA_EXT01SearchModel = new FYA_EXT01SearchModel
            {
                FYA_EXT01 = new FYA_EXT01Header(),
                PageSize = 20,
                PageIndex = 1,
            };
            return PartialView(FYA_EXT01SearchModel);
        }

        public ActionResult FYA_EXT01ReqIndex(FYA_EXT01SearchModel Modal)
        {
            // Binding can leave the nested header null, and replacing it with an empty header
            // means the lookup always receives a non-null filter.
            if (Modal.FYA_EXT01 == null)
            {
                Modal.FYA_EXT01 = new FYA_EXT01Header();
            }
            // This list action passes the search model to the lookup, as the other lists below
            // do; PrintFYA_EXT01ReqIndex fetches every "For Your Action" request.
            ServiceReqModel serviceReqModel = IvantiFnc.GetServiceReq(Modal, Modal.FYA_EXT01, "For Your Action");
            return PartialView(serviceReqModel);
        }
        public ActionResult PrintFYA_EXT01ReqIndex(FYA_EXT01SearchModel Modal)
        {
            if (Modal.FYA_EXT01 == null)
            {
                Modal.FYA_EXT01 = new FYA_EXT01Header();
            }
            // The search model and its paging are not passed on, because the lookup gets only the
            // service name, so the filter header set just above does not narrow the printed list.
            var servicereqs = commonService.GetServicereqs("For Your Action").Result;
            return PartialView(servicereqs);
        }
        [HttpGet]
        public ActionResult CreateFYA_EXT01()
        {
            return View();

        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYA_EXT01(FYA_EXT01ModelReq Modal)
        {
            // The record id returned by the create call is the target of the attach call, together
            // with the file id posted with the form.
            string recID = IvantiFnc.CreateServicerReq("For Your Action", Modal.FYA_EXT01);

            bool attachResult = IvantiFnc.AttachServicerReq(recID, Modal.FileID);

            // The reply is chosen from the attach result alone, and the create call's outcome
            // reaches it only through recID.
            if (attachResult)
            {
                // Both replies set status to true, so a caller tells success from failure by
                // isValid, "1" here and "2" below, and the success text fills the SaveSuccessMsg
                // format with the form's own message key.
                return Json(new { isValid = "1", status = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYA_EXT01")) });
            }
            else
            {
                return Json(new { isValid = "2", status = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }
        #endregion

        #region Details
        [HttpGet]
        public ActionResult DetailsFYA_EXT01(string ID)
        {
            // A null or empty id ends the request with an exception here and never reaches
            // GetDetailsService.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }
            ServiceModel serviceModel = IvantiFnc.GetDetailsService(ID);

            return PartialView(serviceModel);
        }
        #endregion

        #region  FYA_EXT02
        [HttpGet]
        public ActionResult FYA_EXT02Dashboard()
        {
            return View();
        }
        public ActionResult FYA_EXT02Index()
        {
            FYA_EXT02SearchModel FYA_EXT02SearchModel = new FYA_EXT02SearchModel
            {
                FYA_EXT02 = new FYA_EXT02Header(),
                PageSize = 20,
                PageIndex = 1,
            };
            return PartialView(FYA_EXT02SearchModel);
        }

        public ActionResult FYA_EXT02ReqIndex(FYA_EXT02SearchModel Modal)
        {
            if (Modal.FYA_EXT02 == null)
            {
                Modal.FYA_EXT02 = new FYA_EXT02Header();
            }

            var servicereqs = IvantiFnc.GetServiceReq(Modal, Modal.FYA_EXT02, "For Your Action");
            return PartialView(servicereqs);
        }
        public ActionResult PrintFYA_EXT02ReqIndex(FYA_EXT02SearchModel Modal)
        {
            if (Modal.FYA_EXT02 == null)
            {
                Modal.FYA_EXT02 = new FYA_EXT02Header();
            }

            // The call and its arguments match FYA_EXT02ReqIndex, paging included, so the print
            // view gets the same page of results that the list shows for an equal search model.
            var servicereqs = IvantiFnc.GetServiceReq(Modal, Modal.FYA_EXT02, "For Your Action");

            return PartialView(servicereqs);
        }
        [HttpGet]
        public ActionResult CreateFYA_EXT02()
        {
            return View();

        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYA_EXT02(FYA_EXT02ModelReq Modal)
        {

            // Every service header is fetched and the first one named "For Your Action" is picked,
            // and because the template link, subscription link, subject and parameter map below
            // all come from that header, one with this name must be in the list.
            var lstServiceHeader = commonService.GetServiceHeaders().Result;

            var objServiceHeader = lstServiceHeader.FirstOrDefault(x => x.ServiceName == "For Your Action");

            // Apart from the two links and the subject, every field here is a fixed value, so
            // requests from this form are always created with the same creator and profile.
            ServiceRequestHeader serviceRequest = new ServiceRequestHeader
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = objServiceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = objServiceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = objServiceHeader.ServiceName
            };

            // The call blocks until the create reply arrives, and its RecId is the key that ties
            // each parameter below to this request.
            var response = commonService.Servicereqs(serviceRequest).Result;

            // Parameters are attached only when the create call returned a record id; with an
            // empty id the loop is skipped and the method falls through to the response below.
            if (!string.IsNullOrEmpty(response.RecId))
            {
                // Each public property of FYA_EXT02 whose name equals some ModelParameter becomes
                // one parameter post, so with four properties of which two match, two posts are
                // made, both with ParentLink_RecID set to response.RecId, and the other two
                // properties are not sent.
                var properties = typeof(FYA_EXT02).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ServiceRequesParamstHeader parameter = new ServiceRequesParamstHeader();
                    parameter.ParentLink_Category = "ServiceReq";
                    parameter.ParentLink_RecID = response.RecId;
                    parameter.ParentLink = "";
                    // The Any check means the FirstOrDefault on the next line always finds an
                    // entry, and if several entries share a ModelParameter only the first one's
                    // IvantiParameter is used.
                    if (objServiceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        parameter.ParameterName = objServiceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // GetValObjDy gives "" for a null property value, so an empty field is sent
                        // as an empty parameter.
                        parameter.ParameterValue = EA.GetValObjDy(Modal.FYA_EXT02, p.Name).ToString();
                        // Each post is awaited before the next property is handled, so parameters
                        // go out one at a time in the order reflection returns the properties.
                        commonService.ServiceReqsParams(parameter).Wait();
                    }

                }
            }

            // Success is judged only by the RecId from the create call, since nothing returned by
            // the parameter posts is checked.
            var created = !string.IsNullOrEmpty(response.RecId);
            if (created)
            {
                return Json(new { isValid = "1", status = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYA_EXT02")) });
            }
            else
            {
                return Json(new { isValid = "2", status = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }
        #endregion

        #region  FYA_EXT03
        [HttpGet]
        public ActionResult FYA_EXT03Dashboard()
        {
            return View();
        }
        public ActionResult FYA_EXT03Index()
        {
            FYA_EXT03SearchModel FYA_EXT03SearchModel = new FYA_EXT03SearchModel
            {
                FYA_EXT03 = new FYA_EXT03Header(),
                PageSize = 20,
                PageIndex = 1,
            };
            return PartialView(FYA_EXT03SearchModel);
        }

        public ActionResult FYA_EXT03ReqIndex(FYA_EXT03SearchModel Modal)
        {
            if (Modal.FYA_EXT03 == null)
            {
                Modal.FYA_EXT03 = new FYA_EXT03Header();
            }

            // The header is passed on its own next to the search model that holds it, with the
            // service name shared by all five forms.
            var servicereqs = IvantiFnc.GetServiceReq(Modal, Modal.FYA_EXT03, "For Your Action");
            return PartialView(servicereqs);
        }
        public ActionResult PrintFYA_EXT03ReqIndex(FYA_EXT03SearchModel Modal)
        {
            if (Modal.FYA_EXT03 == null)
            {
                Modal.FYA_EXT03 = new FYA_EXT03Header();
            }
            var servicereqs = IvantiFnc.GetServiceReq(Modal, Modal.FYA_EXT03, "For Your Action");
            return PartialView(servicereqs);
        }
        [HttpGet]
        public ActionResult CreateFYA_EXT03()
        {
            return View();

        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYA_EXT03(FYA_EXT03ModelReq Modal)
        {
            // Same flow as CreateFYA_EXT02: look up the header, create the request, write mapped
            // FYA_EXT03 properties as parameters, then report whether a RecId came back.
            var lstServiceHeader = commonService.GetServiceHeaders().Result;

            var objServiceHeader = lstServiceHeader.FirstOrDefault(x => x.ServiceName == "For Your Action");

            ServiceRequestHeader serviceRequest = new ServiceRequestHeader
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = objServiceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = objServiceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = objServiceHeader.ServiceName
            };

            // If this reply carries an empty RecId, the parameter loop below is skipped and the
            // failure reply is returned.
            var response = commonService.Servicereqs(serviceRequest).Result;

            if (!string.IsNullOrEmpty(response.RecId))
            {
                var properties = typeof(FYA_EXT03).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ServiceRequesParamstHeader parameter = new ServiceRequesParamstHeader();
                    parameter.ParentLink_Category = "ServiceReq";
                    parameter.ParentLink_RecID = response.RecId;
                    parameter.ParentLink = "";
                    // Only properties whose name matches a configured ModelParameter are sent; a
                    // null property value is sent as "".
                    if (objServiceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        parameter.ParameterName = objServiceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        parameter.ParameterValue = EA.GetValObjDy(Modal.FYA_EXT03, p.Name).ToString();
                        commonService.ServiceReqsParams(parameter).Wait();
                    }

                }
            }

            // As in the other create actions, the reply rests on the RecId alone.
            var created = !string.IsNullOrEmpty(response.RecId);
            if (created)
            {
                return Json(new { isValid = "1", status = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYA_EXT03")) });
            }
            else
            {
                return Json(new { isValid = "2", status = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }
        #endregion

        #region  FYA_EXT04
        [HttpGet]
        public ActionResult FYA_EXT04Dashboard()
        {
            return View();
        }
        public ActionResult FYA_EXT04Index()
        {
            FYA_EXT04SearchModel FYA_EXT04SearchModel = new FYA_EXT04SearchModel
            {
                FYA_EXT04 = new FYA_EXT04Header(),
                PageSize = 20,
                PageIndex = 1,
            };
            return PartialView(FYA_EXT04SearchModel);
        }

        public ActionResult FYA_EXT04ReqIndex(FYA_EXT04SearchModel Modal)
        {
            if (Modal.FYA_EXT04 == null)
            {
                Modal.FYA_EXT04 = new FYA_EXT04Header();
            }
            // The filter header and the paging values both travel in Modal, so a search from page
            // 3 with 20 rows asks the lookup for that page under the same service name.
            var servicereqs = IvantiFnc.GetServiceReq(Modal, Modal.FYA_EXT04, "For Your Action");
            return PartialView(servicereqs);
        }
        public ActionResult PrintFYA_EXT04ReqIndex(FYA_EXT04SearchModel Modal)
        {
            if (Modal.FYA_EXT04 == null)
            {
                Modal.FYA_EXT04 = new FYA_EXT04Header();
            }
            var servicereqs = IvantiFnc.GetServiceReq(Modal, Modal.FYA_EXT04, "For Your Action");
            return PartialView(servicereqs);
        }
        [HttpGet]
        public ActionResult CreateFYA_EXT04()
        {
            return View();

        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYA_EXT04(FYA_EXT04ModelReq Modal)
        {


            // The header list is fetched again on every post, because it lives only in this local
            // variable and is not kept between requests.
            var lstServiceHeader = commonService.GetServiceHeaders().Result;

            var objServiceHeader = lstServiceHeader.FirstOrDefault(x => x.ServiceName == "For Your Action");

            ServiceRequestHeader serviceRequest = new ServiceRequestHeader
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = objServiceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = objServiceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = objServiceHeader.ServiceName
            };

            var response = commonService.Servicereqs(serviceRequest).Result;

            if (!string.IsNullOrEmpty(response.RecId))
            {
                // Names come from the FYA_EXT04 type and values from Modal.FYA_EXT04, and since ==
                // compares strings ordinally, a property is sent only if its name matches a
                // configured ModelParameter exactly, case included.
                var properties = typeof(FYA_EXT04).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ServiceRequesParamstHeader parameter = new ServiceRequesParamstHeader();
                    parameter.ParentLink_Category = "ServiceReq";
                    parameter.ParentLink_RecID = response.RecId;
                    parameter.ParentLink = "";
                    if (objServiceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        parameter.ParameterName = objServiceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // The value is turned into text with its own ToString, so a number or date
                        // property is sent in that default string form.
                        parameter.ParameterValue = EA.GetValObjDy(Modal.FYA_EXT04, p.Name).ToString();
                        commonService.ServiceReqsParams(parameter).Wait();
                    }

                }
            }
            // The create reply alone decides which JSON answer is sent, whatever happened in the
            // parameter posts.
            var created = !string.IsNullOrEmpty(response.RecId);
            if (created)
            {
                return Json(new { isValid = "1", status = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYA_EXT04")) });
            }
            else
            {
                return Json(new { isValid = "2", status = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }
        #endregion

        #region  FYA_EXT05
        [HttpGet]
        public ActionResult FYA_EXT05Dashboard()
        {
            return View();
        }
        public ActionResult FYA_EXT05Index()
        {
            FYA_EXT05SearchModel FYA_EXT05SearchModel = new FYA_EXT05SearchModel
            {
                FYA_EXT05 = new FYA_EXT05Header(),
                PageSize = 20,
                PageIndex = 1,
            };
            return PartialView(FYA_EXT05SearchModel);
        }

        public ActionResult FYA_EXT05ReqIndex(FYA_EXT05SearchModel Modal)
        {
            if (Modal.FYA_EXT05 == null)
            {
                Modal.FYA_EXT05 = new FYA_EXT05Header();
            }
            var servicereqs = IvantiFnc.GetServiceReq(Modal, Modal.FYA_EXT05, "For Your Action");
            return PartialView(servicereqs);
        }
        public ActionResult PrintFYA_EXT05ReqIndex(FYA_EXT05SearchModel Modal)
        {
            if (Modal.FYA_EXT05 == null)
            {
                Modal.FYA_EXT05 = new FYA_EXT05Header();
            }
            var servicereqs = IvantiFnc.GetServiceReq(Modal, Modal.FYA_EXT05, "For Your Action");

            return PartialView(servicereqs);
        }
        [HttpGet]
        public ActionResult CreateFYA_EXT05()
        {
            return View();

        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateFYA_EXT05(FYA_EXT05ModelReq Modal)
        {

            // The steps match CreateFYA_EXT02 with FYA_EXT05 in place of FYA_EXT02, including the
            // fixed creator and profile values in the header below.
            var lstServiceHeader = commonService.GetServiceHeaders().Result;

            var objServiceHeader = lstServiceHeader.FirstOrDefault(x => x.ServiceName == "For Your Action");

            ServiceRequestHeader serviceRequest = new ServiceRequestHeader
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = objServiceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = objServiceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = objServiceHeader.ServiceName
            };

            var response = commonService.Servicereqs(serviceRequest).Result;

            if (!string.IsNullOrEmpty(response.RecId))
            {
                var properties = typeof(FYA_EXT05).GetProperties();
                foreach (PropertyInfo p in properties)
                {
                    ServiceRequesParamstHeader parameter = new ServiceRequesParamstHeader();
                    parameter.ParentLink_Category = "ServiceReq";
                    parameter.ParentLink_RecID = response.RecId;
                    parameter.ParentLink = "";
                    // A property with no matching ModelParameter is skipped, and the parameter
                    // object built for it on the lines above is discarded unsent.
                    if (objServiceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        parameter.ParameterName = objServiceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        parameter.ParameterValue = EA.GetValObjDy(Modal.FYA_EXT05, p.Name).ToString();
                        commonService.ServiceReqsParams(parameter).Wait();
                    }

                }
            }

            // An empty RecId here means no parameters were posted, and this check then sends the
            // failure reply.
            var created = !string.IsNullOrEmpty(response.RecId);
            if (created)
            {
                return Json(new { isValid = "1", status = true, title = EA.GetMessage("SaveSuccess"), message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("FYA_EXT05")) });
            }
            else
            {
                // The failure reply uses the shared TryAgainMsg text and, unlike the success
                // reply, does not name the form.
                return Json(new { isValid = "2", status = true, title = EA.GetMessage("SaveFailed"), message = EA.GetMessage("TryAgainMsg") });
            }
        }
        #endregion
    }
}
