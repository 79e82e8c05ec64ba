/*
 * Gives the list screens their own row and request type names over shared Quamenia shapes. Most
 * classes here add nothing to LookupHeader, LookupReq or UpdateLookupReq, while the message and
 * side-bar types add the fields shown. For the side-bar menu and for its items, the row type
 * derives from its create request and adds an int Id, and the update request adds a nullable Id.
 * All three of each set therefore share the same fields.
 */
using Quamenia.BusinessEntites;

// Rows and requests of the lists whose callers import Ivanti.BusinessEntites (shapes as in Quamenia.BusinessEntites).
namespace Ivanti.BusinessEntites
{
    public class AssignedTeamHeader : LookupHeader { }
    public class ImpactLevelHeader : LookupHeader { }
    public class CollectionHeader : LookupHeader { }
    public class CategoryHeader : LookupHeader { }
    public class CreateSupportTypeReq : LookupReq { }
    public class UpdateSupportTypeReq : UpdateLookupReq { }
    public class CreateAssignedTeamReq : LookupReq { }
    public class UpdateAssignedTeamReq : UpdateLookupReq { }
    public class CreateImpactLevelReq : LookupReq { }
    public class UpdateImpactLevelReq : UpdateLookupReq { }
    public class CreateCollectionReq : LookupReq { }
    public class UpdateCollectionReq : UpdateLookupReq { }
    public class CreateCategoryReq : LookupReq { }
    public class UpdateCategoryReq : UpdateLookupReq { }
    /// <summary>
    /// Adds Id and Active to the shared message shape; the create request adds neither, and the
    /// update request adds only Id.
    /// </summary>
    public class IvantiMessagesHeader : QuameniaMessagesHeader
    {
        public int Id { get; set; }
        public int Active { get; set; }
    }
    public class CreateIvantiMessagesReq : QuameniaMessagesHeader { }
    public class UpdateIvantiMessagesReq : QuameniaMessagesHeader
    {
        public int Id { get; set; }
    }
    public class SideBarMenuHeader : CreateSideBarMenuReq
    {
        public int Id { get; set; }
    }
    public class CreateSideBarMenuReq : LookupReq
    {
        public string Path { get; set; }
        public string CreatePath { get; set; }
        public string Icon { get; set; }
        public int Active { get; set; }
    }
    public class UpdateSideBarMenuReq : CreateSideBarMenuReq
    {
        /// <summary>
        /// Nullable, so an update with no Id set holds null, where a row's Id defaults to 0.
        /// </summary>
        public int? Id { get; set; }
    }
    /// <summary>
    /// An item of the side-bar menu SideBarMenuId.
    /// </summary>
    public class SideBarItemsHeader : CreateSideBarItemsReq
    {
        public int Id { get; set; }
    }
    public class CreateSideBarItemsReq : LookupReq
    {
        public int SideBarMenuId { get; set; }
        public string Path { get; set; }
        public string CreatePath { get; set; }
        public string Icon { get; set; }
        public string ImagePath { get; set; }
        public int Active { get; set; }
    }
    public class UpdateSideBarItemsReq : CreateSideBarItemsReq
    {
        public int? Id { get; set; }
    }
}
