/*
 * Hosts the site's shell pages. These include the home view and sidebar built from the sidebar
 * menu service, per-menu dashboards, a language toggle, and a request-testing page that forwards
 * parameters through commonService.PostMan. It also handles employee lookup and creation by email,
 * and a file attachment form for existing requests. Employee actions return the employee's RecId
 * as plain text, or an empty string when nothing is found or created. Redirect combines the other
 * two: it looks up by email first and creates an employee only when no match comes back.
 */
using GSFunction;
using Ivanti.BusinessEntites;
using Ivanti.Service.BusinessEntites;
using ZaltaNia.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using ZaltaNia.Models;
using Ivanti.Services;
using Quamenia.Services;
using Ivanti.Service;

namespace ZaltaNia.Controllers
{


    public class HomeController : BaseController
    {
        public ActionResult Index()
        {
            // Index and SideBar build the same model. Index renders it as a full view and SideBar
            // as a partial for embedding.
            IEnumerable<SideBarMenuHeader> SideBarMenu = _sideBarMenuService.GetSideBarMenu().Result;
            SideBarMenuModel Modal = new SideBarMenuModel()
            {
                SideBarMenuList = SideBarMenu,
            };
            return View(Modal);
        }

        public ActionResult TestSSTGUI()
        {
            return View();
        }

        public ActionResult PostMan()
        {
            return View();
        }
        public ActionResult PostManResult(PostManParamHeader param)
        {
            PostManParamRes Res = new PostManParamRes();
            Res.Result = commonService.PostMan(param).Result;
            return PartialView(Res);
        }

        public ActionResult SideBar()
        {
            IEnumerable<SideBarMenuHeader> SideBarMenu = _sideBarMenuService.GetSideBarMenu().Result;
            SideBarMenuModel Modal = new SideBarMenuModel()
            {
                SideBarMenuList = SideBarMenu,
            };
            return PartialView(Modal);
        }


        public ActionResult Privacy()
        {
            return View();
        }

        public ActionResult SetCulture()
        {
            // Toggles between two languages: "ar" switches to "en", and anything else, including
            // null, switches to "ar". The choice is stored in the "language" cookie, and the
            // action returns no content.
            string CurrentLang = LocalizationsManager.GetCurrentLanguage();
            string SetLang = "ar";
            if (CurrentLang != null && CurrentLang == "ar")
            {
                SetLang = "en";
            }
            LocalizationsManager.SaveCookie("language", SetLang);
            return null;
        }



        public async Task<ActionResult> MenuDashboard(int id)
        {
            // Loads all sidebar items and keeps those whose SideBarMenuId equals id. The menu
            // itself is fetched by a separate call.
            IEnumerable<SideBarItemsHeader> sideBarItems = await _sideBarMenuService.GetSideBarItems();
            SideBarItemsModel Modal = new SideBarItemsModel()
            {
                SideBarItemsList = sideBarItems.Where(x => x.SideBarMenuId == id),
                SideBarMenu = _sideBarMenuService.GetSideBarMenu(id).Result,
            };

            return View(Modal);
        }

        [HttpGet]
        public string Login(string Email)
        {

            // Builds an OData $filter on PrimaryEmail. Doubling single quotes keeps an address
            // like o'n@x inside the string literal as 'o''n@x'. A null Email yields an empty
            // literal, PrimaryEmail eq ''.
            var parameter = "$filter= PrimaryEmail eq '" + Email?.Replace("'", "''") + "'";
            EmployeeResponse result = commonService.GetEmployee(parameter).Result;
            // If several employees share the email, the first returned record wins.
            if (result!= null && result.value.Count() > 0)
            {
                return result.value.FirstOrDefault().RecId;
            }
            else
            {
                return "";
            }
        }


        [HttpPost]
        public string CreateEmployee(EmployeeRequest request)
        {
            EmployeeResponse result = commonService.CreateEmployee(request).Result;
            if (result != null && result.value.Count() > 0)
            {
                return result.value.FirstOrDefault().RecId;
            }
            else
            {
                return "";
            }
        }

        [HttpPost]
        public string Redirect(EmployeeRequest request)
        {

            // Runs the same lookup as Login. CreateEmployee is called only when this lookup finds
            // no match.
            var parameter = "$filter= PrimaryEmail eq '" + request.PrimaryEmail?.Replace("'", "''") + "'";
            EmployeeResponse result = commonService.GetEmployee(parameter).Result;
            if (result != null && result.value.Count() > 0)
            {
                return result.value.FirstOrDefault().RecId;
            }
            else
            {
                // Creates the employee from the full posted request and returns the new RecId,
                // exactly as a found one would be returned.
                EmployeeResponse result2 = commonService.CreateEmployee(request).Result;
                if (result2 != null && result2.value.Count() > 0)
                {
                    return result2.value.FirstOrDefault().RecId;
                }
                else
                {
                    return "";
                }
            }
        }

        #region File Upload
        [HttpGet]
        public ActionResult AddFileUpload(string RecID)
        {
            FileModelReq Modal = new FileModelReq()
            {
                RecId = RecID
            };
            return PartialView(Modal);
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult AddFileUpload(FileModelReq Modal)
        {
            // Attaches the uploaded file ID to an existing request identified by RecId. Unlike
            // CreateFYI_INT01, no new request is created first.
            Boolean IsSaved = IvantiFnc.AttachServicerReq(Modal.RecId, Modal.FileID);
            if (IsSaved)
            {
                var ResponseMsg = new
                {
                    Error = 1.ToString(),
                    stats = true,
                    STitle = EA.GetMessage("SaveSuccess"),
                    Msg = String.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS01"))
                };
                return Json(ResponseMsg, JsonRequestBehavior.AllowGet);
            }
            else
            {
                var ResponseMsg = new
                {
                    Error = "2",
                    stats = true,
                    STitle = EA.GetMessage("SaveFailed"),
                    Msg = EA.GetMessage("TryAgainMsg")
                };
                return Json(ResponseMsg, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        /// <summary>
        /// Sidebar service shared by Index, SideBar and MenuDashboard, created with each controller
        /// instance.
        /// </summary>
        ISideBarMenuService _sideBarMenuService = new SideBarMenuService();
    }
}
