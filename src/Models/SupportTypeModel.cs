/*
 * Holds the SupportType view models. There is an editable row with an Id and two names, plus
 * search and result models that each hold a SupportTypeHeader, a list of them and a GSCustomTable.
 * An upload request wraps the row, and an email model completes the set.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable SupportType row carried by SupportTypeModelReq (the form of the create and edit screens).
    /// </summary>
    public class SupportType
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }

    public class SupportTypeSearchModel : SearchModelBase
    {
        public SupportTypeHeader SupportType { get; set; }
        public IEnumerable<SupportTypeHeader> SupportTypeList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class SupportTypeModel : SearchResultModelBase
    {
        public SupportTypeHeader SupportType { get; set; }
        public IEnumerable<SupportTypeHeader> SupportTypeList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class SupportTypeModelReq : GSFunction.Models.UploadFileModel
    {
        public SupportType SupportType { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class SupportTypeEmailModel
    {

        /// <summary>
        /// Both Required members must be present for the email model to be valid. A null
        /// SupportTypeRequest fails, and EmailTo fails when it is null, empty or whitespace.
        /// </summary>
        [Required]
        public SupportTypeHeader SupportTypeRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        /// <summary>
        /// Subject carries no attribute and may be null.
        /// </summary>
        public string Subject { get; set; }

    }
}
