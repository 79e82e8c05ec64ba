/*
 * Defines the models for a two-level side bar made of SideBarMenu entries and SideBarItems, where
 * each item points to a menu through SideBarMenuId. Both levels carry English and Arabic names, a
 * path, a create path, an icon and an Active flag, and each gets the same search, result, request
 * and email model set as the other model files. SideBarItemsModel is the one result model that
 * also carries a menu header, so one object can hold an item together with a menu.
 */
using GSFunction.Models;
using Ivanti.Service;
using Ivanti.BusinessEntites;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class SideBarMenu
    {
        /// <summary>
        /// Id is nullable, unlike the int ID keys of the other plain classes, so an instance may
        /// hold no key at all.
        /// </summary>
        public int? Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        public string Path { get; set; }
        public string CreatePath { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// Active is an int rather than a bool, so the code that reads it decides which values
        /// count as active.
        /// </summary>
        public int Active { get; set; }

    }

    public class SideBarMenuSearchModel : SearchModelBase
    {
        public SideBarMenuHeader SideBarMenu { get; set; }
        public IEnumerable<SideBarMenuHeader> SideBarMenuList { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class SideBarMenuModel : SearchResultModelBase
    {
        public SideBarMenuHeader SideBarMenu { get; set; }
        public IEnumerable<SideBarMenuHeader> SideBarMenuList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }


    }

    public class SideBarMenuModelReq : UploadFileModel
    {
        public SideBarMenu SideBarMenu { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class SideBarMenuEmailModel
    {
        [Required]
        public SideBarMenuHeader SideBarMenuRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

    public class SideBarItems
    {
        public int? Id { get; set; }
        /// <summary>
        /// SideBarMenuId is a plain int, so an item built without it holds 0 rather than null, even
        /// though Id on SideBarMenu is nullable.
        /// </summary>
        public int SideBarMenuId { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        public string Path { get; set; }
        public string CreatePath { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// ImagePath exists only on items, not on menus.
        /// </summary>
        public string ImagePath { get; set; }
        public int Active { get; set; }

    }

    public class SideBarItemsSearchModel : SearchModelBase
    {
        public SideBarItemsHeader SideBarItems { get; set; }
        public IEnumerable<SideBarItemsHeader> SideBarItemsList { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class SideBarItemsModel : SearchResultModelBase
    {
        public SideBarItemsHeader SideBarItems { get; set; }
        /// <summary>
        /// Holds a SideBarMenu header next to the item header and the item list, whereas the other
        /// result models hold only their own header type.
        /// </summary>
        public SideBarMenuHeader SideBarMenu { get; set; }
        public IEnumerable<SideBarItemsHeader> SideBarItemsList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }


    }

    public class SideBarItemsModelReq : UploadFileModel
    {
        public SideBarItems SideBarItems { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class SideBarItemsEmailModel
    {
        [Required]
        public SideBarItemsHeader SideBarItemsRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

}
