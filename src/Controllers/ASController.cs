/*
 * Serves three request types (AS01, AS02 and AS03), each region following one pattern: a dashboard
 * view, an index partial seeded with an empty filter and paging, search and print partials that
 * run the same service-request query, and a GET/POST create pair. AS01 and AS02 also have a
 * details partial. AS01 and AS02 create a request with one static call and then attach uploaded
 * files by the id it returns. AS03 instead builds the request header itself, posts it through
 * commonService, and then posts one parameter record for each mapped model property. Every POST
 * action answers with a JSON Reply whose code and title reflect the outcome.
 */
using GSFunction;
using GSFunction.BussinessEntities;
using Ivanti.BusinessEntites;
using Ivanti.Service.BusinessEntites;
using Newtonsoft.Json;
using Ivanti.Services;
using ZaltaNia.Helper;
using ZaltaNia.Models;
using System;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using static Ivanti.Service.CommonEnums;
using GSFunction.Models;

namespace ZaltaNia.Controllers
{
    public class ASController : BaseController
    {
        IASService _aSService = new ASService();
        /// <summary>
        /// This field hides the protected commonService declared in BaseController, so CreateAS03
        /// works through this instance.
        /// </summary>
        ICommonService commonService = new CommonService();
        #region "AS01"
        [HttpGet]
        public ActionResult AS01Dashboard()
        {
            return View();
        }
        /// <summary>
        /// Seeds the index partial with an empty filter header and paging set to page 1 with 20
        /// rows.
        /// </summary>
        public ActionResult AS01Index()
        {
            var Modal = new AS01SearchModel
            {
                AS01 = new AS01Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Modal);
        }
        /// <summary>
        /// A missing filter header is replaced with an empty one, so the query always receives a
        /// non-null filter. The search model itself carries the paging, and the query gets the same
        /// service name string that the create actions use.
        /// </summary>
        public ActionResult AS01ReqIndex(AS01SearchModel Modal)
        {
            if (Modal.AS01 == null)
            {
                Modal.AS01 = new AS01Header();
            }
            var response = IvantiFnc.GetServiceReq<AS01Header>(Modal, Modal.AS01, "Advance Service Support");
            return PartialView(response);
        }
        /// <summary>
        /// Runs the same query as AS01ReqIndex. Because no view name is given, PartialView resolves
        /// the view from the action name, so only the rendered partial differs.
        /// </summary>
        public ActionResult PrintAS01ReqIndex(AS01SearchModel Modal)
        {
            if (Modal.AS01 == null)
            {
                Modal.AS01 = new AS01Header();
            }
            var response = IvantiFnc.GetServiceReq<AS01Header>(Modal, Modal.AS01, "Advance Service Support");
            return PartialView(response);
        }


        /// <summary>
        /// Returns the empty create form; the POST overload below receives what it submits.
        /// </summary>
        [HttpGet]
        public ActionResult CreateAS01()
        {

            return View();
        }

        /// <summary>
        /// The post is rejected unless the form carries a matching anti-forgery token.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateAS01(AS01ModelReq Modal)
        {
            // The id returned by the create call is passed, with the posted FileID list, to the
            // attach call. The reply below depends only on the attach call's boolean, not on the
            // create call.
            var serviceid = IvantiFnc.CreateServicerReq<AS01>("Advance Service Support", Modal.AS01);

            var attachsucc = IvantiFnc.AttachServicerReq(serviceid, Modal.FileID);
            if (attachsucc)
            {
                return Json(new Reply<string, bool, string, string>
                {
                    code = ((int)MsgTypes.successfully).ToString(),
                    status = true,
                    title = EA.GetMessage("SaveSuccess"),
                    message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("AS01")),
                });
            }
            else
            {
                return Json(new Reply<string, bool, string, string>
                {
                    code = ((int)MsgTypes.error).ToString(),
                    status = true,
                    title = EA.GetMessage("SaveFailed"),
                    message = EA.GetMessage("TryAgainMsg"),
                });
            }
        }

        [HttpGet]
        public ActionResult DetailsAS01(string ID)
        {
            // A null or empty ID throws before any lookup, so the details partial is only rendered
            // for a supplied id.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }

            var details = IvantiFnc.GetDetailsService(ID);
            return PartialView(details);
        }
        #endregion


        #region "AS02"
        [HttpGet]
        public ActionResult AS02Dashboard()
        {
            return View();
        }
        public ActionResult AS02Index()
        {
            var Modal = new AS02SearchModel
            {
                AS02 = new AS02Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Modal);
        }
        /// <summary>
        /// Same flow as AS01ReqIndex with the AS02 header; here the type argument is inferred from
        /// Modal.AS02 instead of being written out.
        /// </summary>
        public ActionResult AS02ReqIndex(AS02SearchModel Modal)
        {
            if (Modal.AS02 == null)
            {
                Modal.AS02 = new AS02Header();
            }
            var response = IvantiFnc.GetServiceReq(Modal, Modal.AS02, "Advance Service Support");
            return PartialView(response);
        }
        public ActionResult PrintAS02ReqIndex(AS02SearchModel Modal)
        {
            if (Modal.AS02 == null)
            {
                Modal.AS02 = new AS02Header();
            }
            var response = IvantiFnc.GetServiceReq(Modal, Modal.AS02, "Advance Service Support");
            return PartialView(response);
        }
        [HttpGet]
        public ActionResult CreateAS02()
        {

            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateAS02(AS02ModelReq Modal)
        {
            // Same create-then-attach flow as CreateAS01, with AS02 fields and the AS02 label in
            // the success message.
            var serviceid = IvantiFnc.CreateServicerReq<AS02>("Advance Service Support", Modal.AS02);

            var attachsucc = IvantiFnc.AttachServicerReq(serviceid, Modal.FileID);
            if (attachsucc)
            {
                return Json(new Reply<string, bool, string, string>
                {
                    code = ((int)MsgTypes.successfully).ToString(),
                    status = true,
                    title = EA.GetMessage("SaveSuccess"),
                    message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("AS02")),
                });
            }
            else
            {
                return Json(new Reply<string, bool, string, string>
                {
                    code = ((int)MsgTypes.error).ToString(),
                    status = true,
                    title = EA.GetMessage("SaveFailed"),
                    message = EA.GetMessage("TryAgainMsg"),
                });
            }
        }

        [HttpGet]
        public ActionResult DetailsAS02(string ID)
        {
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }

            var details = IvantiFnc.GetDetailsService(ID);
            return PartialView(details);
        }
        #endregion


        #region "AS03"
        [HttpGet]
        public ActionResult AS03Dashboard()
        {
            return View();
        }
        public ActionResult AS03Index()
        {
            var Modal = new AS03SearchModel
            {
                AS03 = new AS03Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(Modal);
        }
        public ActionResult AS03ReqIndex(AS03SearchModel Modal)
        {
            if (Modal.AS03 == null)
            {
                Modal.AS03 = new AS03Header();
            }
            var response = IvantiFnc.GetServiceReq(Modal, Modal.AS03, "Advance Service Support");
            return PartialView(response);
        }
        public ActionResult PrintAS03ReqIndex(AS03SearchModel Modal)
        {
            if (Modal.AS03 == null)
            {
                Modal.AS03 = new AS03Header();
            }
            var response = IvantiFnc.GetServiceReq(Modal, Modal.AS03, "Advance Service Support");
            return PartialView(response);
        }
        [HttpGet]
        public ActionResult CreateAS03()
        {

            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateAS03(AS03ModelReq Modal)
        {
            // Blocks on the async header list with .Result and picks the first entry named
            // "Advance Service Support". The list must contain that entry, because serviceheader
            // is dereferenced below without a null check.
            var headers = commonService.GetServiceHeaders().Result;
            var serviceheader = headers.FirstOrDefault(x => x.ServiceName == "Advance Service Support");
            // The template and subscription links come from the matched header and the subject is
            // its service name. The creator and profile fields are fixed constants, so every AS03
            // request carries the same creator and profile values.
            var Servicereq = new ServiceRequestHeader()
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = serviceheader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = serviceheader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = serviceheader.ServiceName,
            };
            var response = commonService.Servicereqs(Servicereq).Result;
            // Parameters are only posted once the request has a RecId, because each parameter
            // record links back to it through ParentLink_RecID.
            if (!string.IsNullOrEmpty(response.RecId))
            {
                // Walks the public properties of AS03 by reflection. A property is sent only if
                // some ServiceParameters entry has a ModelParameter equal to its name. For
                // example, with the mapping ModelParameter "Notes" to IvantiParameter "P1",
                // property Notes is posted as parameter P1 with its value as a string, and
                // unmapped properties are skipped.
                var props = typeof(AS03).GetProperties();
                foreach (var p in props)
                {
                    var ParamRequest = new ServiceRequesParamstHeader()
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = response.RecId,
                        ParentLink=string.Empty,
                    };
                    if (serviceheader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        ParamRequest.ParameterName = serviceheader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        ParamRequest.ParameterValue = EA.GetValObjDy(Modal.AS03, p.Name).ToString();
                        // Each parameter post is waited on synchronously, so the posts go out one
                        // at a time in the order GetProperties returns. A failing post surfaces as
                        // an AggregateException thrown out of the action.
                        commonService.ServiceReqsParams(ParamRequest).Wait();
                    }
                }
            }
            // Success is judged only by the request RecId; the parameter posts above do not change
            // which reply is sent.
            var succ = !string.IsNullOrEmpty(response.RecId);
            if (succ)
            {
                return Json(new Reply<string, bool, string, string>
                {
                    code = ((int)MsgTypes.successfully).ToString(),
                    status = true,
                    title = EA.GetMessage("SaveSuccess"),
                    message = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("AS03")),
                });
            }
            else
            {
                return Json(new Reply<string, bool, string, string>
                {
                    code = ((int)MsgTypes.error).ToString(),
                    status = true,
                    title = EA.GetMessage("SaveFailed"),
                    message = EA.GetMessage("TryAgainMsg"),
                });
            }
        }
        #endregion
    }
}
