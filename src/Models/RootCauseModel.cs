/*
 * Provides the RootCause view models. The editable row holds an Id and Arabic and English names.
 * Search and result models each hold a RootCauseHeader, a list of them and a GSCustomTable. An
 * upload request adds file ids and images to the row, and an email model completes the set.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable RootCause row carried by RootCauseModelReq (the form of the create and edit screens).
    /// </summary>
    public class RootCause
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }

    public class RootCauseSearchModel : SearchModelBase
    {
        public RootCauseHeader RootCause { get; set; }
        public IEnumerable<RootCauseHeader> RootCauseList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class RootCauseModel : SearchResultModelBase
    {
        public RootCauseHeader RootCause { get; set; }
        public IEnumerable<RootCauseHeader> RootCauseList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class RootCauseModelReq : GSFunction.Models.UploadFileModel
    {
        public RootCause RootCause { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class RootCauseEmailModel
    {

        /// <summary>
        /// Required fails validation when no RootCauseHeader is bound at all. An email request must
        /// therefore carry the header object as well as a recipient.
        /// </summary>
        [Required]
        public RootCauseHeader RootCauseRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }

    }
}
