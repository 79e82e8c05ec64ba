/*
 * Provides list, print, create, edit, delete and details actions for sidebar menus and sidebar
 * items, and every one of them delegates to a single ISideBarMenuService. Items differ from menus
 * by carrying a SideBarMenuId and an ImagePath. List actions fetch the whole set from the service
 * and hand it to the view, together with the posted PageSize and PageIndex. Edit pages load one
 * record by Id and copy it into the entity wrapped by a ModelReq; the edit post sends that shape
 * back as an update request. Create, edit and delete posts require an anti-forgery token and
 * answer with JSON whose success field is "1" on success and "2" otherwise.
 */
using ZaltaNia.Models;
using Ivanti.BusinessEntites;
using Ivanti.Services;
using Quamenia.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using System.IO;

namespace ZaltaNia.Controllers
{
  public class SideBarMenuController : BaseController
  {
    /// <summary>
    /// The controller's only data dependency; each controller instance creates its own service
    /// object.
    /// </summary>
    private ISideBarMenuService _sideBarMenuService = new SideBarMenuService();

    #region SideBarMenu
    [HttpGet]
    public ActionResult SideBarMenuDashboard()
    {

      return View();
    }

    /// <summary>
    /// Seeds the search form with an empty header, page 1 and 20 rows per page.
    /// </summary>
    public ActionResult SideBarMenuIndex()
    {
      SideBarMenuSearchModel SideBarMenu = new SideBarMenuSearchModel
      {
        SideBarMenu = new SideBarMenuHeader(),
        PageSize = 20
              ,
        PageIndex = 1
      };
      return PartialView(SideBarMenu);
    }

    public async Task<ActionResult> SideBarMenuReqIndex(SideBarMenuSearchModel Modal)
    {
      if (Modal.SideBarMenu == null)
      {
        Modal.SideBarMenu = new SideBarMenuHeader();
      }

      // The service is called with no filter and returns the full menu list. The posted PageSize
      // and PageIndex are copied onto the model next to that list.
      IEnumerable<SideBarMenuHeader> list = await _sideBarMenuService.GetSideBarMenu();


      SideBarMenuModel SideBarMenu = new SideBarMenuModel
      {
        SideBarMenuList = list
        ,
        PageSize = Modal.PageSize
        ,
        PageIndex = Modal.PageIndex
      };


      return PartialView(SideBarMenu);
    }
    public async Task<ActionResult> PrintSideBarMenuReqIndex(SideBarMenuSearchModel Modal)
    {
      if (Modal.SideBarMenu == null)
      {
        Modal.SideBarMenu = new SideBarMenuHeader();
      }
      // Blocks on Result rather than awaiting. It sets no PageSize or PageIndex, so the print view
      // gets the full list with the model's own paging values.
      IEnumerable<SideBarMenuHeader> list = _sideBarMenuService.GetSideBarMenu().Result;

      SideBarMenuModel SideBarMenu = new SideBarMenuModel
      {
        SideBarMenuList = list
      };

      return PartialView(SideBarMenu);
    }
    [HttpGet]
    public ActionResult CreateSideBarMenu()
    {
      return View();
    }

    [HttpPost, ValidateAntiForgeryToken]
    public ActionResult CreateSideBarMenu(SideBarMenuModelReq Modal)
    {
      // Active is forced to 1, so a new menu starts active whatever the form holds.
      CreateSideBarMenuReq create = new CreateSideBarMenuReq
      {
        ArabicName = Modal.SideBarMenu.ArabicName,
        EnglishName = Modal.SideBarMenu.EnglishName,
        Path = Modal.SideBarMenu.Path,
        CreatePath = Modal.SideBarMenu.CreatePath,
        Icon = Modal.SideBarMenu.Icon,
        Active = 1
      };

      // Blocks until the service answers, and its boolean picks the JSON answer.
      var result = _sideBarMenuService.CreateSideBarMenu(create).Result;
      if (result)
      {
        // Title and description are fetched with EA.GetMessage by key. string.Format inserts the
        // text for "SideBarMenu" into the "SaveSuccessMsg" text.
        return Json(new { @success = 1.ToString(), @flag = true, @Title = EA.GetMessage("SaveSuccess"), @Description = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("SideBarMenu")) });
      }
      return Json(new { @success = 2.ToString(), @flag = true, @Title = EA.GetMessage("SaveFailed"), @Description = EA.GetMessage("TryAgainMsg") });
    }

    [HttpGet]
    public ActionResult EditSideBarMenu(int? Id)
    {
      // A missing Id throws before the service is asked.
      if (Id == null)
      {
        throw new ArgumentNullException("Id is Required ");
      }
      // The int overload of GetSideBarMenu fetches one record, unlike the parameterless overload
      // used for the list.
      SideBarMenuHeader SideBarMenu = _sideBarMenuService.GetSideBarMenu(Id.Value).Result;

      if (SideBarMenu != null)
      {

        // The header is copied into a SideBarMenu entity inside SideBarMenuModelReq because the
        // edit post binds that same shape back.
        SideBarMenu modelheader = new SideBarMenu()
        {
          Id = SideBarMenu.Id,
          ArabicName = SideBarMenu.ArabicName,
          EnglishName = SideBarMenu.EnglishName,
          Path = SideBarMenu.Path,
          CreatePath = SideBarMenu.CreatePath,
          Icon = SideBarMenu.Icon,
          Active = SideBarMenu.Active,
        };

        SideBarMenuModelReq Modal = new SideBarMenuModelReq();
        Modal.SideBarMenu = modelheader;

        return PartialView(Modal);
      }
      else
      {
        // A lookup that finds nothing also throws, with the Id in the message; for example Id 7
        // gives "No Data Related to Id = 7".
        throw new ArgumentNullException("No Data Related to Id = " + Id);
      }
    }

    [HttpPost, ValidateAntiForgeryToken]
    public ActionResult EditSideBarMenu(SideBarMenuModelReq Modal)
    {

      // Every field, Id and Active included, comes from the posted form, so the form must send
      // back the Id it was given. Edit is the only action here that can change Active.
      UpdateSideBarMenuReq update = new UpdateSideBarMenuReq
      {
        Id = Modal.SideBarMenu.Id,
        ArabicName = Modal.SideBarMenu.ArabicName,
        EnglishName = Modal.SideBarMenu.EnglishName,
        Path = Modal.SideBarMenu.Path,
        CreatePath = Modal.SideBarMenu.CreatePath,
        Icon = Modal.SideBarMenu.Icon,
        Active = Modal.SideBarMenu.Active,
      };

      var result = _sideBarMenuService.UpdateSideBarMenu(update).Result;
      if (result)
      {
        return Json(new { @success = 1.ToString(), @flag = true, @Title = EA.GetMessage("SaveSuccess"), @Description = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("SideBarMenu")) });
      }
      return Json(new { @success = 2.ToString(), @flag = true, @Title = EA.GetMessage("SaveFailed"), @Description = EA.GetMessage("TryAgainMsg") });
    }

    [HttpPost, ValidateAntiForgeryToken]
    public ActionResult DeleteSideBarMenu(int Id)
    {
      // Deletes by the posted Id, and the service's boolean decides the answer.
      var result = _sideBarMenuService.DeleteSideBarMenu(Id).Result;
      if (result)
      {
        return Json(new { @success = 1.ToString(), @flag = true, @Title = EA.GetMessage("DeleteSuccess"), @Description = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("SideBarMenu")) });
      }
      return Json(new { @success = 2.ToString(), @flag = true, @Title = EA.GetMessage("SaveFailed"), @Description = EA.GetMessage("TryAgainMsg") });
    }

    [HttpGet]
    public ActionResult DetailsSideBarMenu(int? Id)
    {
      if (Id == null)
      {
        throw new ArgumentNullException("Id is Required ");
      }

      SideBarMenuHeader SideBarMenu = _sideBarMenuService.GetSideBarMenu(Id.Value).Result;

      if (SideBarMenu != null)
      {
        // Unlike the edit page, details renders the header itself rather than a ModelReq wrapper.
        return PartialView(SideBarMenu);
      }
      else
      {
        throw new ArgumentNullException("No Data Related to Id = " + Id);
      }
    }

    #endregion


    #region SideBarItems
    [HttpGet]
    public ActionResult SideBarItemsDashboard()
    {

      return View();
    }

    public ActionResult SideBarItemsIndex()
    {
      SideBarItemsSearchModel SideBarItems = new SideBarItemsSearchModel
      {
        SideBarItems = new SideBarItemsHeader(),
        PageSize = 20
              ,
        PageIndex = 1
      };
      return PartialView(SideBarItems);
    }

    /// <summary>
    /// Works like SideBarMenuReqIndex: the whole item list comes from the service, and the posted
    /// paging values are copied onto the model.
    /// </summary>
    public async Task<ActionResult> SideBarItemsReqIndex(SideBarItemsSearchModel Modal)
    {
      if (Modal.SideBarItems == null)
      {
        Modal.SideBarItems = new SideBarItemsHeader();
      }

      IEnumerable<SideBarItemsHeader> list = await _sideBarMenuService.GetSideBarItems();


      SideBarItemsModel SideBarItems = new SideBarItemsModel
      {
        SideBarItemsList = list
        ,
        PageSize = Modal.PageSize
        ,
        PageIndex = Modal.PageIndex
      };


      return PartialView(SideBarItems);
    }
    public async Task<ActionResult> PrintSideBarItemsReqIndex(SideBarItemsSearchModel Modal)
    {
      if (Modal.SideBarItems == null)
      {
        Modal.SideBarItems = new SideBarItemsHeader();
      }
      // Like PrintSideBarMenuReqIndex, this blocks on Result and sets no paging values on the
      // model.
      IEnumerable<SideBarItemsHeader> list = _sideBarMenuService.GetSideBarItems().Result;

      SideBarItemsModel SideBarItems = new SideBarItemsModel
      {
        SideBarItemsList = list
      };

      return PartialView(SideBarItems);
    }
    [HttpGet]
    public ActionResult CreateSideBarItems()
    {
      return View();
    }

    [HttpPost, ValidateAntiForgeryToken]
    public ActionResult CreateSideBarItems(SideBarItemsModelReq Modal)
    {
      // SideBarMenuId is taken from the form as posted, and Active is forced to 1 so new items
      // start active.
      CreateSideBarItemsReq create = new CreateSideBarItemsReq
      {
        SideBarMenuId = Modal.SideBarItems.SideBarMenuId,
        ArabicName = Modal.SideBarItems.ArabicName,
        EnglishName = Modal.SideBarItems.EnglishName,
        Path = Modal.SideBarItems.Path,
        CreatePath = Modal.SideBarItems.CreatePath,
        Icon = Modal.SideBarItems.Icon,
        ImagePath = Modal.SideBarItems.ImagePath,
        Active = 1
      };

      var result = _sideBarMenuService.CreateSideBarItems(create).Result;
      if (result)
      {
        return Json(new { @success = 1.ToString(), @flag = true, @Title = EA.GetMessage("SaveSuccess"), @Description = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("SideBarItems")) });
      }
      return Json(new { @success = 2.ToString(), @flag = true, @Title = EA.GetMessage("SaveFailed"), @Description = EA.GetMessage("TryAgainMsg") });
    }

    [HttpGet]
    public ActionResult EditSideBarItems(int? Id)
    {
      if (Id == null)
      {
        throw new ArgumentNullException("Id is Required ");
      }
      // Fetches a single item through the int overload of GetSideBarItems; a null result throws
      // below.
      SideBarItemsHeader SideBarItems = _sideBarMenuService.GetSideBarItems(Id.Value).Result;

      if (SideBarItems != null)
      {

        // The copy includes SideBarMenuId and ImagePath, so the edit form can show and change
        // them.
        SideBarItems modelheader = new SideBarItems()
        {
          Id = SideBarItems.Id,
          SideBarMenuId = SideBarItems.SideBarMenuId,
          ArabicName = SideBarItems.ArabicName,
          EnglishName = SideBarItems.EnglishName,
          Path = SideBarItems.Path,
          CreatePath = SideBarItems.CreatePath,
          Icon = SideBarItems.Icon,
          ImagePath = SideBarItems.ImagePath,
          Active = SideBarItems.Active,
        };

        SideBarItemsModelReq Modal = new SideBarItemsModelReq();
        Modal.SideBarItems = modelheader;

        return PartialView(Modal);
      }
      else
      {
        throw new ArgumentNullException("No Data Related to Id = " + Id);
      }
    }

    [HttpPost, ValidateAntiForgeryToken]
    public ActionResult EditSideBarItems(SideBarItemsModelReq Modal)
    {
      // As with menus, Id, SideBarMenuId and Active all come from the posted form.
      UpdateSideBarItemsReq update = new UpdateSideBarItemsReq
      {
        Id = Modal.SideBarItems.Id,
        SideBarMenuId = Modal.SideBarItems.SideBarMenuId,
        ArabicName = Modal.SideBarItems.ArabicName,
        EnglishName = Modal.SideBarItems.EnglishName,
        Path = Modal.SideBarItems.Path,
        CreatePath = Modal.SideBarItems.CreatePath,
        Icon = Modal.SideBarItems.Icon,
        ImagePath = Modal.SideBarItems.ImagePath,
        Active = Modal.SideBarItems.Active,
      };

      var result = _sideBarMenuService.UpdateSideBarItems(update).Result;
      if (result)
      {
        return Json(new { @success = 1.ToString(), @flag = true, @Title = EA.GetMessage("SaveSuccess"), @Description = string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("SideBarItems")) });
      }
      return Json(new { @success = 2.ToString(), @flag = true, @Title = EA.GetMessage("SaveFailed"), @Description = EA.GetMessage("TryAgainMsg") });
    }

    [HttpPost, ValidateAntiForgeryToken]
    public ActionResult DeleteSideBarItems(int Id)
    {
      // Removes the item with the posted Id, and the service's boolean decides the answer.
      var result = _sideBarMenuService.DeleteSideBarItems(Id).Result;
      if (result)
      {
        return Json(new { @success = 1.ToString(), @flag = true, @Title = EA.GetMessage("DeleteSuccess"), @Description = string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("SideBarItems")) });
      }
      return Json(new { @success = 2.ToString(), @flag = true, @Title = EA.GetMessage("SaveFailed"), @Description = EA.GetMessage("TryAgainMsg") });
    }

    [HttpGet]
    public ActionResult DetailsSideBarItems(int? Id)
    {
      if (Id == null)
      {
        throw new ArgumentNullException("Id is Required ");
      }

      SideBarItemsHeader SideBarItems = _sideBarMenuService.GetSideBarItems(Id.Value).Result;

      if (SideBarItems != null)
      {
        // Renders the fetched header directly, with no ModelReq wrapper.
        return PartialView(SideBarItems);
      }
      else
      {
        throw new ArgumentNullException("No Data Related to Id = " + Id);
      }
    }

    #endregion
  }
}
