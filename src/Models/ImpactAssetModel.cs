/*
 * Declares the ImpactAsset view models. Unlike the name-only lookups, the editable row also
 * carries an integer Score. Search and result models each hold an ImpactAssetHeader, a list of
 * them and a GSCustomTable. The request wraps the row with upload lists, and the email model
 * requires a header and a recipient.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable ImpactAsset row carried by ImpactAssetModelReq (the form of the create and edit screens).
    /// </summary>
    public class ImpactAsset
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        /// <summary>
        /// Score has no range attribute, so any int passes validation here, including zero or a
        /// negative value. An unposted Score binds to 0.
        /// </summary>
        public int Score { get; set; }
    }

    public class ImpactAssetSearchModel : SearchModelBase
    {
        public ImpactAssetHeader ImpactAsset { get; set; }
        public IEnumerable<ImpactAssetHeader> ImpactAssetList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ImpactAssetModel : SearchResultModelBase
    {
        public ImpactAssetHeader ImpactAsset { get; set; }
        public IEnumerable<ImpactAssetHeader> ImpactAssetList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ImpactAssetModelReq : GSFunction.Models.UploadFileModel
    {
        public ImpactAsset ImpactAsset { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class ImpactAssetEmailModel
    {

        [Required]
        public ImpactAssetHeader ImpactAssetRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }

    }
}
