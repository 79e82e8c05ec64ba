using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable Collection row carried by CollectionModelReq (the form of the create and edit screens).
    /// </summary>
    public class Collection
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }

    /// <summary>
    /// This Model Class for CollectionModel based on Collection id
    /// </summary>
    public class CollectionModel : SearchResultModelBase
    {
        /// <summary>
        /// To hold Collection Header Dto object
        /// </summary>
        public CollectionHeader Collection { get; set; }

        ///// <summary>
        ///// To hold list of Collection Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<CollectionHeader> CollectionList { get; set; }

        /// <summary>
        /// To hold collection Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }        
    }

    /// <summary>
    /// This Model Class for CollectionModelReq based on Collection id
    /// </summary>
    public class CollectionModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold collection object
        /// </summary>
        public Collection Collection { get; set; }

        /// <summary>
        /// Image File upload vise
        /// </summary>
        public List<string> FileID { get; set; }

        /// <summary>
        /// To hold Grig Line Images
        /// </summary>
        public List<UploadImage> UploadImages { get; set; }
    }

    /// <summary>
    /// This Model Class for CollectionEmailModel based on Collection id
    /// </summary>
    public class CollectionEmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public CollectionHeader CollectionRequest { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold collection Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
