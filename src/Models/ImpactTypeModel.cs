/*
 * Holds the ImpactType view models. There is an editable row, plus search and result models that
 * each keep one ImpactTypeHeader with a list of them and a GSCustomTable. An upload request wraps
 * the row, and an email model completes the set.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable ImpactType row carried by ImpactTypeModelReq (the form of the create and edit screens).
    /// </summary>
    public class ImpactType
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }

    public class ImpactTypeSearchModel : SearchModelBase
    {
        public ImpactTypeHeader ImpactType { get; set; }
        public IEnumerable<ImpactTypeHeader> ImpactTypeList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ImpactTypeModel : SearchResultModelBase
    {
        /// <summary>
        /// The result model repeats the search model's header, list and table and adds HeaderID. It
        /// derives from SearchResultModelBase instead of SearchModelBase, so the two types are not
        /// interchangeable.
        /// </summary>
        public ImpactTypeHeader ImpactType { get; set; }
        public IEnumerable<ImpactTypeHeader> ImpactTypeList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ImpactTypeModelReq : GSFunction.Models.UploadFileModel
    {
        public ImpactType ImpactType { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class ImpactTypeEmailModel
    {

        [Required]
        public ImpactTypeHeader ImpactTypeRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }

    }
}
