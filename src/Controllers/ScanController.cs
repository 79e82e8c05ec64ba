/*
 * Serves the pages and form posts for three scan request sections, Scan01 to Scan03, which all
 * work under the service name "Run sector-wide vulnerability scans". Each section has a dashboard
 * view, an index partial seeded with a first page, and list and print partials that fetch requests
 * through IvantiFnc.GetServiceReq. Each create form's post opens a service request and then
 * attaches uploaded files by their FileID. Scan01 and Scan02 create through
 * IvantiFnc.CreateServicerReq, while CreateScan03 does its steps inline with commonService: find
 * the service header, post the request, post one parameter per mapped Scan03 property, then attach
 * the files.
 */
using ZaltaNia;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

using Ivanti.Service;
using Ivanti.Service.BusinessEntites;
using Ivanti.BusinessEntites;

using Ivanti.Services;
using GSFunction.GS;

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using Microsoft.Extensions.Http;
using System.Reflection;
using GSFunction.Models;

namespace ZaltaNia.Controllers
{
    public class ScanController : BaseController
    {
        private IScanService _scanService = new ScanService();
        /// <summary>
        /// Used only by CreateScan03, whose asynchronous calls are blocked on with Result or Wait,
        /// so that action runs synchronously from start to end.
        /// </summary>
        private ICommonService commonService = new CommonService();
     
        #region Scan01
        [HttpGet]
        public ActionResult Scan01Dashboard()
        {

            return View();
        }

        /// <summary>
        /// Seeds the search form with an empty header as filter, page 1 and 20 rows per page.
        /// </summary>
        public ActionResult Scan01Index()
        {
            Scan01SearchModel scan01 = new Scan01SearchModel
            {
                Scan01 = new Scan01Header(),
                PageSize = 20
                  ,
                PageIndex = 1
            };
            return PartialView(scan01);
        }

        public ActionResult Scan01ReqIndex(Scan01SearchModel Modal)
        {
            // A post that carries no header fields binds Scan01 as null. An empty header is put in
            // its place so GetServiceReq always receives a header object.
            if (Modal.Scan01 == null)
            {
                Modal.Scan01 = new Scan01Header();
            }

            ServiceReqModel scan01 = IvantiFnc.GetServiceReq(Modal, Modal.Scan01, "Run sector-wide vulnerability scans");

            return PartialView(scan01);
        }
        /// <summary>
        /// Makes the same call as Scan01ReqIndex. PartialView() with no name picks the view named
        /// after this action, so only the rendered view differs.
        /// </summary>
        public ActionResult PrintScan01ReqIndex(Scan01SearchModel Modal)
        {
            if (Modal.Scan01 == null)
            {
                Modal.Scan01 = new Scan01Header();
            }

            ServiceReqModel scan01 = IvantiFnc.GetServiceReq(Modal, Modal.Scan01, "Run sector-wide vulnerability scans");

            return PartialView(scan01);
        }
        [HttpGet]
        public ActionResult CreateScan01()
        {
            return View();
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult CreateScan01(Scan01ModelReq Modal)
        {
            // The string this returns is passed as the request id to AttachServicerReq, together
            // with the posted FileID list.
            string serviceReqId = IvantiFnc.CreateServicerReq<Scan01>("Run sector-wide vulnerability scans", Modal?.Scan01);
            var result = IvantiFnc.AttachServicerReq(serviceReqId, Modal.FileID);
            if (result)
            {
                // Answers with a bare boolean, not the success/flag object that CreateScan03
                // returns, so the client must read the two shapes differently.
                return Json(true);
            }
            return Json(false);
        }

        [HttpGet]
        public ActionResult DetailsScan01(string ID)
        {
            // A null or empty ID throws before any lookup is made.
            if (string.IsNullOrEmpty(ID))
            {
                throw new ArgumentNullException("ID is Required ");
            }

            // Scan01 details are read with GetDetailsServiceFiles, while DetailsScan03 uses
            // GetDetailsService.
            ServiceModel scanDetails = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(scanDetails);
        }

        #endregion

        #region Scan02
        [HttpGet]
        public ActionResult Scan02Dashboard()
        {

            return View();
        }

        public ActionResult Scan02Index()
        {
            Scan02SearchModel scan02 = new Scan02SearchModel
            {
                Scan02 = new Scan02Header(),
                PageSize = 20
                  ,
                PageIndex = 1
            };
            return PartialView(scan02);
        }

        public ActionResult Scan02ReqIndex(Scan02SearchModel Modal)
        {

            if (Modal.Scan02 == null)
            {
                Modal.Scan02 = new Scan02Header();
            }
            // The search model is passed on, so this returns the page of this service's requests
            // that it asks for.
            ServiceReqModel scan02 = IvantiFnc.GetServiceReq(Modal, Modal.Scan02, "Run sector-wide vulnerability scans");
            return PartialView(scan02);
        }
        /// <summary>
        /// Identical to Scan02ReqIndex apart from the view it renders.
        /// </summary>
        public ActionResult PrintScan02ReqIndex(Scan02SearchModel Modal)
        {
            if (Modal.Scan02 == null)
            {
                Modal.Scan02 = new Scan02Header();
            }

            ServiceReqModel scan02 = IvantiFnc.GetServiceReq(Modal, Modal.Scan02, "Run sector-wide vulnerability scans");
            return PartialView(scan02);
        }
        [HttpGet]
        public ActionResult CreateScan02()
        {
            return View();
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult CreateScan02(Scan02ModelReq Modal)
        {
            // Follows the same create-then-attach steps as CreateScan01.
            string serviceReqId = IvantiFnc.CreateServicerReq<Scan02>("Run sector-wide vulnerability scans", Modal?.Scan02);
            var result = IvantiFnc.AttachServicerReq(serviceReqId, Modal.FileID);
            if (result)
            {
                return Json(true);
            }
            return Json(false);
        }


        #endregion

        #region Scan03
        [HttpGet]
        public ActionResult Scan03Dashboard()
        {

            return View();
        }

        public ActionResult Scan03Index()
        {
            Scan03SearchModel scan03 = new Scan03SearchModel
            {
                Scan03 = new Scan03Header(),
                PageSize = 20
                  ,
                PageIndex = 1
            };
            return PartialView(scan03);
        }

        public ActionResult Scan03ReqIndex(Scan03SearchModel Modal)
        {
            if (Modal.Scan03 == null)
            {
                Modal.Scan03 = new Scan03Header();
            }

            // As in Scan02, the search model picks the page.
            ServiceReqModel scan03 = IvantiFnc.GetServiceReq(Modal, Modal.Scan03, "Run sector-wide vulnerability scans");

            return PartialView(scan03);
        }
        public ActionResult PrintScan03ReqIndex(Scan03SearchModel Modal)
        {
            if (Modal.Scan03 == null)
            {
                Modal.Scan03 = new Scan03Header();
            }

            ServiceReqModel scan03 = IvantiFnc.GetServiceReq(Modal, Modal.Scan03, "Run sector-wide vulnerability scans");

            return PartialView(scan03);
        }

        [HttpGet]
        public ActionResult CreateScan03()
        {
            return View();
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult CreateScan03(Scan03ModelReq Modal)
        {
            var Images = new List<Ivanti.Service.BusinessEntites.Image>();
            // FileCollection is reset but never filled; the files are attached by their FileID
            // once the request exists.
            Modal.FileCollection = new List<UploadedFile>();
            if (Modal.FileID != null && Modal.FileID.Count() > 0)
            {
                for (int i = 0; i <= Modal.FileID.Count() - 1; i++)
                {
                    // Get UploadedFile object to have FileInfo
                    UploadedFile FileObj = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    // Add images
                    Images.Add(new Ivanti.Service.BusinessEntites.Image
                    {
                        FileName = FileObj.FileName,
                        ImageContent = FileObj.FileContent
                    });
                }
            }
            // Finds the service template by its exact name. If no entry matches, serviceHeader is
            // null and the header initializer throws.
            var serviceHeaders = commonService.GetServiceHeaders().Result;
            var serviceHeader = serviceHeaders.FirstOrDefault(x => x.ServiceName == "Run sector-wide vulnerability scans");
            // The template and subscription links and the subject come from the matched service
            // header. The creator, the categories and the profile record id are fixed, and
            // ProfileLink and ProfileLink_RecID carry the same value.
            ServiceRequestHeader servicerequest = new ServiceRequestHeader()
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = serviceHeader.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = serviceHeader.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = serviceHeader.ServiceName,
            };
            // The RecId of the response identifies the new request. It is the parent of every
            // parameter posted below and the target of the attachment step.
            var response = commonService.Servicereqs(servicerequest).Result;
            // With an empty RecId no parameters are posted, but the attachment step below still
            // runs with that RecId.
            if (!string.IsNullOrEmpty(response.RecId))
            {
                // Walks the public properties of Scan03 by reflection. For example, if Scan03 has
                // six properties and ServiceParameters maps three of them by ModelParameter, three
                // parameter posts are made and the other three properties are skipped.
                foreach (PropertyInfo p in typeof(Scan03).GetProperties())
                {
                    // Each parameter record points back to the new request through
                    // ParentLink_RecID, and ParentLink is left empty.
                    ServiceRequesParamstHeader servicerequestparams = new ServiceRequesParamstHeader
                    {
                        ParentLink_Category = "ServiceReq",
                        ParentLink_RecID = response.RecId,
                        ParentLink = "",
                    };
                    if (serviceHeader.ServiceParameters.Any(x => x.ModelParameter == p.Name))
                    {
                        // When several mappings share a ModelParameter, FirstOrDefault takes the
                        // first, and its IvantiParameter becomes the name sent.
                        servicerequestparams.ParameterName = serviceHeader.ServiceParameters.FirstOrDefault(x => x.ModelParameter == p.Name).IvantiParameter;
                        // GetValObjDy gives "" for a null property value, so an empty field is sent
                        // as an empty parameter.
                        servicerequestparams.ParameterValue = EA.GetValObjDy(Modal.Scan03, p.Name).ToString();
                        // Waiting on each post sends the parameters one after another in property
                        // order, and all of them finish before the files are attached.
                        commonService.ServiceReqsParams(servicerequestparams).Wait();
                    }
                }
            }

            // Runs whether or not the parameter loop ran, and its boolean alone decides which JSON
            // answer is sent.
            var result = IvantiFnc.AttachServicerReq(response.RecId, Modal.FileID);
            if (result)
            {
                // Both outcomes send flag true, so the client tells them apart only by success,
                // "1" here and "2" on failure. The titles are fixed Arabic literals here, while
                // SideBarMenuController looks its titles up with EA.GetMessage.
                return Json(new { @success = 1.ToString(), @flag = true, @Title = "نجاح الحفظ", @Description = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("Scan03")) });
            }
            else
            {
                return Json(new { @success = 2.ToString(), @flag = true, @Title = "فشل الحفظ", @Description = EA.GetMessage("TryAgainMsg") });
            }
        }
        [HttpGet]
        public ActionResult DetailsScan03(string ID)
        {
            if (string.IsNullOrEmpty(ID))
            {
                // As in DetailsScan01, a null or empty ID is rejected before the service is asked.
                throw new ArgumentNullException("ID is Required ");
            }


            ServiceModel scanDetails = IvantiFnc.GetDetailsService(ID);
            return PartialView(scanDetails);
        }

        #endregion
    }
}
