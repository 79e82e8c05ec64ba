/*
 * Declares asynchronous read, create, update and delete operations for side-bar menus and, in the
 * same shape, for side-bar items. Reads return header types, and writes take request types and
 * report the outcome as a bool.
 */
using Ivanti.BusinessEntites;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    /// <summary>
    /// The side-bar menus (table SideBarMenu) and their items (table SideBarItems).
    /// </summary>
    public interface ISideBarMenuService
    {
        Task<IEnumerable<SideBarMenuHeader>> GetSideBarMenu();
        Task<SideBarMenuHeader> GetSideBarMenu(int Id);
        Task<bool> CreateSideBarMenu(CreateSideBarMenuReq req);
        Task<bool> UpdateSideBarMenu(UpdateSideBarMenuReq req);
        Task<bool> DeleteSideBarMenu(int Id);
        Task<IEnumerable<SideBarItemsHeader>> GetSideBarItems();
        Task<SideBarItemsHeader> GetSideBarItems(int Id);
        Task<bool> CreateSideBarItems(CreateSideBarItemsReq req);
        Task<bool> UpdateSideBarItems(UpdateSideBarItemsReq req);
        Task<bool> DeleteSideBarItems(int Id);
    }
}
