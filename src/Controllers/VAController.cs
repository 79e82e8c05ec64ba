/*
 * Serves three request types, VA01 to VA03, all under the service name "Vulnerability Alerting".
 * Each has a dashboard view, a search partial that starts on page 1 with 20 rows, list and print
 * partials bound to a posted search model, a create form and a JSON create action; VA01 and VA03
 * also have a details partial. VA01 and VA03 are created through IvantiFnc.CreateServicerReq,
 * while VA02 builds the request header and posts each parameter itself through commonService.
 * Every create action treats a non-empty RecId as success and answers with a ResultMessage built
 * from Message texts.
 */
using System.Linq;
using System.Web.Mvc;
using Ivanti.Base.Utility;
using Ivanti.BusinessEntites;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using ZaltaNia.Models;

namespace ZaltaNia.Controllers
{
    public class VAController : BaseController
    {
        private readonly IVAService _vAService = new VAService();
        /// <summary>
        /// Used by PrintVA01ReqIndex to read the request list, and by CreateVA02 to read service
        /// headers, create the request and post its parameters.
        /// </summary>
        private readonly ICommonService commonService = new CommonService();

        [HttpGet]
        public ActionResult VA01Dashboard()
        {
            return View();
        }

        public ActionResult VA01Index()
        {
            // Starting search state: an empty header means no filter values, and the list opens at
            // page 1 with 20 rows per page.
            var model = new VA01SearchModel()
            {
                VA01 = new VA01Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }

        public ActionResult VA01ReqIndex(VA01SearchModel Modal)
        {
            // VA01 can be null after binding, for example when no VA01 fields were posted. An
            // empty header takes its place so GetServiceReq always gets a filter object.
            if (Modal.VA01 == null)
            {
                Modal.VA01 = new VA01Header();
            }
            // Paging comes from the search model and filter values from the header. The type
            // argument is written out here, while the VA02 and VA03 calls leave it to inference.
            var model = IvantiFnc.GetServiceReq<VA01Header>(Modal, Modal.VA01, "Vulnerability Alerting");
            return PartialView(model);
        }

        public ActionResult PrintVA01ReqIndex(VA01SearchModel Modal)
        {
            if (Modal.VA01 == null)
            {
                Modal.VA01 = new VA01Header();
            }
            // Reads the request list for the service name from commonService and blocks on Result
            // until the task completes.
            var model = commonService.GetServicereqs("Vulnerability Alerting").Result;
            return PartialView(model);
        }

        [HttpGet]
        public ActionResult CreateVA01()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateVA01(VA01ModelReq Modal)
        {
            // Request creation and parameter posting for VA01 happen inside IvantiFnc under the
            // service name. The response tells whether a RecId came back.
            var recID = IvantiFnc.CreateServicerReq<VA01>("Vulnerability Alerting", Modal.VA01);

            // Only a non-empty RecId counts as success; a null or empty id takes the error path.
            bool result = !string.IsNullOrEmpty(recID);
            if (result)
            {
                // Both outcomes return a ResultMessage as JSON with the same third argument. The
                // status, heading and text differ, and the success text fills the SaveSuccessMsg
                // format with the VA01 display text.
                return Json(new ResultMessage(
                    StatusMsg.Success.ToString(),
                    true,
                    Message.GetMessage("SaveSuccess"),
                    string.Format(Message.GetMessage("SaveSuccessMsg"), Message.GetMessage("VA01"))));
            }
            return Json(new ResultMessage(
                        StatusMsg.Error.ToString(),
                        true,
                        Message.GetMessage("SaveFailed"),
                        Message.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult DetailsVA01(string ID)
        {
            // A null or empty ID throws before any lookup is made.
            if (string.IsNullOrEmpty(ID))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            // The lookup uses the ID alone, with no service name.
            var model = IvantiFnc.GetDetailsService(ID);
            return PartialView(model);
        }

        [HttpGet]
        public ActionResult VA02Dashboard()
        {
            return View();
        }

        public ActionResult VA02Index()
        {
            var model = new VA02SearchModel()
            {
                VA02 = new VA02Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }

        public ActionResult VA02ReqIndex(VA02SearchModel Modal)
        {
            if (Modal.VA02 == null)
            {
                Modal.VA02 = new VA02Header();
            }
            // The print action below runs the same query, so it follows the same posted filter and
            // paging.
            var model = IvantiFnc.GetServiceReq(Modal, Modal.VA02, "Vulnerability Alerting");
            return PartialView(model);
        }

        public ActionResult PrintVA02ReqIndex(VA02SearchModel Modal)
        {
            if (Modal.VA02 == null)
            {
                Modal.VA02 = new VA02Header();
            }
            var model = IvantiFnc.GetServiceReq(Modal, Modal.VA02, "Vulnerability Alerting");
            return PartialView(model);
        }

        [HttpGet]
        public ActionResult CreateVA02()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateVA02(VA02ModelReq Modal)
        {
            // Reads all service headers and takes the first one whose ServiceName matches. Its
            // template link, subscription link and parameter mapping drive the rest of this
            // action.
            var services = commonService.GetServiceHeaders().Result;
            var serviceHeader = services.FirstOrDefault(x => x.ServiceName == "Vulnerability Alerting");

            // Links the new request to the matched service's template and subscription, uses the
            // service name as the subject, and sets fixed creator and profile values.
            var Header = new ServiceRequestHeader() { CreatedBy = "HEATAdmin", SvcReqTmplLink_Category = "ServiceReqTemplate", SvcReqTmplLink = serviceHeader.SvcReqTmplLink, SvcReqSubscLink_Category = "ServiceReqSubscription", SvcReqSubscLink = serviceHeader.SvcReqSubscLink, ProfileLink_Category = "Employee", ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD", ProfileLink = "94295B08873245CC8D81C52008C690BD", Subject = serviceHeader.ServiceName };
            // Creates the request and blocks for the response, because every parameter needs its
            // RecId before it can be attached.
            var response = commonService.Servicereqs(Header).Result;
            if (!string.IsNullOrEmpty(response.RecId))
            {
                // Walks the public properties of VA02 by reflection. Only properties whose name
                // appears as a ModelParameter in the service mapping are sent, and each one is
                // sent in its own call.
                foreach (var p in typeof(VA02).GetProperties())
                {
                    // Each parameter points back to the new request through ParentLink_RecID with
                    // the category ServiceReq.
                    var parameter = new ServiceRequesParamstHeader()
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = response.RecId,
                        ParentLink = ""
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        // If several mappings share one ModelParameter, the first one supplies the
                        // IvantiParameter name.
                        parameter.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // This takes the value of the matching VA02 property by name. A null
                        // property value comes back from GetValObjDy as "".
                        parameter.ParameterValue = Modal.VA02.GetValObjDy(p.Name).ToString();

                        // Wait sends the parameters one at a time, in property order, and raises a
                        // failed post here as an exception.
                        commonService.ServiceReqsParams(parameter).Wait();
                    }
                }
            }
            // The result depends only on the created request's RecId and does not look at the
            // parameter posts.
            bool result = !string.IsNullOrEmpty(response.RecId);
            if (result)
            {
                return Json(new ResultMessage(
                    StatusMsg.Success.ToString(),
                    true,
                    Message.GetMessage("SaveSuccess"),
                    string.Format(Message.GetMessage("SaveSuccessMsg"), Message.GetMessage("VA02"))));
            }
            return Json(new ResultMessage(
                        StatusMsg.Error.ToString(),
                        true,
                        Message.GetMessage("SaveFailed"),
                        Message.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult VA03Dashboard()
        {
            return View();
        }

        public ActionResult VA03Index()
        {
            var model = new VA03SearchModel()
            {
                VA03 = new VA03Header(),
                PageSize = 20,
                PageIndex = 1
            };
            return PartialView(model);
        }

        public ActionResult VA03ReqIndex(VA03SearchModel Modal)
        {
            if (Modal.VA03 == null)
            {
                Modal.VA03 = new VA03Header();
            }
            var model = IvantiFnc.GetServiceReq(Modal, Modal.VA03, "Vulnerability Alerting");
            return PartialView(model);
        }

        public ActionResult PrintVA03ReqIndex(VA03SearchModel Modal)
        {
            if (Modal.VA03 == null)
            {
                Modal.VA03 = new VA03Header();
            }
            var model = IvantiFnc.GetServiceReq(Modal, Modal.VA03, "Vulnerability Alerting");
            return PartialView(model);
        }

        [HttpGet]
        public ActionResult CreateVA03()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CreateVA03(VA03ModelReq Modal)
        {
            // Follows the same flow as CreateVA01, using the VA03 model and the VA03 display text.
            var recID = IvantiFnc.CreateServicerReq<VA03>("Vulnerability Alerting", Modal.VA03);

            bool result = !string.IsNullOrEmpty(recID);
            if (result)
            {
                return Json(new ResultMessage(
                    StatusMsg.Success.ToString(),
                    true,
                    Message.GetMessage("SaveSuccess"),
                    string.Format(Message.GetMessage("SaveSuccessMsg"), Message.GetMessage("VA03"))));
            }
            return Json(new ResultMessage(
                        StatusMsg.Error.ToString(),
                        true,
                        Message.GetMessage("SaveFailed"),
                        Message.GetMessage("TryAgainMsg")));
        }

        [HttpGet]
        public ActionResult DetailsVA03(string ID)
        {
            if (string.IsNullOrEmpty(ID))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            // Details are read by ID only, in the same way as in DetailsVA01.
            var model = IvantiFnc.GetDetailsService(ID);
            return PartialView(model);
        }
    }
}
