/*
 * Implements the side-bar contract by handing each call to Db with a fixed table name and
 * returning Db's task as it is. Menus use "SideBarMenu" and items use "SideBarItems". No method
 * awaits, checks or changes its arguments or the result.
 */
using Ivanti.BusinessEntites;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    public class SideBarMenuService : ISideBarMenuService
    {
        public Task<IEnumerable<SideBarMenuHeader>> GetSideBarMenu() => Db.All<SideBarMenuHeader>("SideBarMenu");
        public Task<SideBarMenuHeader> GetSideBarMenu(int Id) => Db.One<SideBarMenuHeader>("SideBarMenu", Id);
        /// <summary>
        /// Create and Update pass the whole request object on, so Db decides which of its
        /// properties reach the table, not this class.
        /// </summary>
        public Task<bool> CreateSideBarMenu(CreateSideBarMenuReq req) => Db.Insert("SideBarMenu", req);
        public Task<bool> UpdateSideBarMenu(UpdateSideBarMenuReq req) => Db.Update("SideBarMenu", req);
        public Task<bool> DeleteSideBarMenu(int Id) => Db.Delete("SideBarMenu", Id);
        public Task<IEnumerable<SideBarItemsHeader>> GetSideBarItems() => Db.All<SideBarItemsHeader>("SideBarItems");
        public Task<SideBarItemsHeader> GetSideBarItems(int Id) => Db.One<SideBarItemsHeader>("SideBarItems", Id);
        public Task<bool> CreateSideBarItems(CreateSideBarItemsReq req) => Db.Insert("SideBarItems", req);
        public Task<bool> UpdateSideBarItems(UpdateSideBarItemsReq req) => Db.Update("SideBarItems", req);
        public Task<bool> DeleteSideBarItems(int Id) => Db.Delete("SideBarItems", Id);
    }
}
