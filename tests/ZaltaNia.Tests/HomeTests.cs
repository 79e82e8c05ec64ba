/*
 * Drives HomeController and SideBarMenuController end to end. Menus and items made on the side-bar
 * screens must show on the home page and menu dashboards, and the language cookie must toggle.
 * Shared page parts and employee records must come back through the helpers, and files must attach
 * to service requests. Most tests begin with Web.NewRequest and read a new row's Id back by its
 * English name.
 */
using Ivanti.BusinessEntites;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Helper;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class HomeTests
    {
        [Fact]
        public void HomePageListsTheMenusCreatedOnTheSideBarScreen()
        {
            Web.NewRequest("en");
            new SideBarMenuController().CreateSideBarMenu(new SideBarMenuModelReq { SideBarMenu = new SideBarMenu { EnglishName = "Hunting", ArabicName = "البحث" } });
            var model = (SideBarMenuModel)((ViewResult)new HomeController().Index()).Model;
            // A menu created without setting Active is listed with Active equal to 1.
            Assert.Equal(1, model.SideBarMenuList.Single(x => x.EnglishName == "Hunting").Active);
        }

        [Fact]
        public void SetCultureSwitchesBetweenArabicAndEnglish()
        {
            Web.NewRequest();
            // A request with no language toggles to English in the language cookie. A new request
            // carrying that value sees "en", and a second toggle writes "ar".
            new HomeController().SetCulture();
            Web.NewRequest(HttpContext.Current.Response.Cookies["language"].Value);
            Assert.Equal("en", LocalizationsManager.GetCurrentLanguage());
            new HomeController().SetCulture();
            Assert.Equal("ar", HttpContext.Current.Response.Cookies["language"].Value);
        }

        [Fact]
        public void SharedUiPartsComeInTheCurrentLanguage()
        {
            Web.NewRequest("ar");
            // The shared-UI server used here copies Accept-Language into the header's lang
            // attribute and falls back to "ar" when it is empty. So only the "en" case shows that
            // the helper sends the current language.
            Assert.Contains("lang=\"ar\"", DigitalGateWebRequestUrlHelper.GetUISSTGAsync<DgUiDto>().Result.Header);
            Web.NewRequest("en");
            Assert.Contains("lang=\"en\"", DigitalGateWebRequestUrlHelper.GetUISSTGAsync<DgUiDto>().Result.Header);
        }

        [Fact]
        public void RedirectRegistersANewEmployeeOnceAndLoginFindsIt()
        {
            // A fresh address keeps rows from earlier runs out of the match. A second Redirect
            // with the same address must give the same RecId, not a new record.
            var email = Guid.NewGuid() + "@example.org";
            string recId = new HomeController().Redirect(new EmployeeRequest { PrimaryEmail = email });
            Assert.NotEqual("", recId);
            Assert.Equal(recId, new HomeController().Redirect(new EmployeeRequest { PrimaryEmail = email }));
            Assert.Equal(recId, new HomeController().Login(email));
            // The quote in this address must be doubled inside an OData string literal. An address
            // that no employee has gives an empty string.
            Assert.Equal("", new HomeController().Login("o'neil@example.org"));
        }

        [Fact]
        public void PostManShowsTheReplyOfTheIvantiServer()
        {
            string recId = new CommonService().Servicereqs(new ServiceRequestHeader { Subject = "PostMan" }).Result.RecId;
            var result = (PartialViewResult)new HomeController().PostManResult(new PostManParamHeader { Link = "api/odata/businessobject/servicereqs('" + recId + "')", ActionId = 1 });
            Assert.Contains(recId, ((PostManParamRes)result.Model).Result);
        }

        [Fact]
        public void SideBarItemIsCreatedEditedAndDeleted()
        {
            Web.NewRequest("en");
            var controller = new SideBarMenuController();
            controller.CreateSideBarItems(new SideBarItemsModelReq { SideBarItems = new SideBarItems { EnglishName = "Scans", Path = "/Scan/Scan01Dashboard" } });
            Func<SideBarItemsHeader[]> list = () => ((SideBarItemsModel)((PartialViewResult)controller.SideBarItemsReqIndex(new SideBarItemsSearchModel()).Result).Model).SideBarItemsList.ToArray();
            int id = list().Single(x => x.EnglishName == "Scans").Id;

            var form = (SideBarItemsModelReq)((PartialViewResult)controller.EditSideBarItems(id)).Model;
            form.SideBarItems.EnglishName = "Scan requests";
            // The form comes from EditSideBarItems(id), so posting it back with only the name
            // changed must leave the Path as created.
            controller.EditSideBarItems(form);
            Assert.Equal("/Scan/Scan01Dashboard", list().Single(x => x.Id == id && x.EnglishName == "Scan requests").Path);

            controller.DeleteSideBarItems(id);
            Assert.DoesNotContain(list(), x => x.Id == id);
            Assert.Throws<ArgumentNullException>(() => controller.EditSideBarItems((int?)null));
        }

        static int CreateMenu(SideBarMenuController controller, string name)
        {
            controller.CreateSideBarMenu(new SideBarMenuModelReq { SideBarMenu = new SideBarMenu { EnglishName = name } });
            return ((SideBarMenuModel)((PartialViewResult)controller.SideBarMenuReqIndex(new SideBarMenuSearchModel()).Result).Model).SideBarMenuList.Single(x => x.EnglishName == name).Id;
        }

        [Fact]
        public void DeletedMenuIdIsNotGivenToTheNextMenuNorNamed()
        {
            Web.NewRequest("en");
            var controller = new SideBarMenuController();
            int deleted = CreateMenu(controller, "Retired");
            controller.DeleteSideBarMenu(deleted);
            // A menu created after a delete gets a larger Id, so deleted Ids are not handed out
            // again. EA names neither the deleted Id nor Id 0.
            Assert.True(CreateMenu(controller, "Replacement") > deleted);
            Assert.Null(EA.GetSideBarMenu(deleted));
            Assert.Null(EA.GetSideBarItems(0));
        }

        [Fact]
        public void MenuDashboardListsOnlyTheItemsOfItsMenu()
        {
            Web.NewRequest("en");
            var controller = new SideBarMenuController();
            int reports = CreateMenu(controller, "Reports"), tools = CreateMenu(controller, "Tools");
            controller.CreateSideBarItems(new SideBarItemsModelReq { SideBarItems = new SideBarItems { SideBarMenuId = reports, EnglishName = "Scan reports" } });
            controller.CreateSideBarItems(new SideBarItemsModelReq { SideBarItems = new SideBarItems { SideBarMenuId = tools, EnglishName = "Scanner" } });
            // Items belong to menus by SideBarMenuId. The Reports dashboard must list "Scan
            // reports" alone and leave out "Scanner" from Tools.
            var model = (SideBarItemsModel)((ViewResult)new HomeController().MenuDashboard(reports).Result).Model;
            Assert.Equal("Reports", model.SideBarMenu.EnglishName);
            Assert.Equal(new[] { "Scan reports" }, model.SideBarItemsList.Select(x => x.EnglishName));
        }

        [Fact]
        public void AddFileUploadAttachesTheFilesToTheRequestAndFailsWithoutOne()
        {
            Web.NewRequest("en");
            string recId = new CommonService().Servicereqs(new ServiceRequestHeader { Subject = "Files" }).Result.RecId;
            Func<string, string> add = rec => (string)JObject.FromObject(((JsonResult)new HomeController().AddFileUpload(new FileModelReq { RecId = rec, FileID = new List<string> { Web.Upload("a.txt", new byte[] { 1 }) } })).Data)["Error"];
            Assert.Equal("1", add(recId));
            Assert.Equal("a.txt", (string)new CommonService().Query<JObject>("attachments", CommonService.Filter("ParentLink_RecID", recId)).Result["value"].Single()["FileName"]);
            // Error is "1" when the file is attached and "2" for an empty RecId. The test server
            // answers an empty ObjectID with 400.
            Assert.Equal("2", add(""));
        }
    }
}
