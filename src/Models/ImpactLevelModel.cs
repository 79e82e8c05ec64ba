/*
 * Defines the ImpactLevel view models. There is an editable row with an Id and two names, plus
 * search and result models carrying an ImpactLevelHeader, a list of them and a GSCustomTable. The
 * upload request and the email model complete the set.
 */
using Quamenia.BusinessEntites;
using Ivanti.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable ImpactLevel row carried by ImpactLevelModelReq (the form of the create and edit screens).
    /// </summary>
    public class ImpactLevel
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }

    public class ImpactLevelSearchModel : SearchModelBase
    {
        public ImpactLevelHeader ImpactLevel { get; set; }
        public IEnumerable<ImpactLevelHeader> ImpactLevelList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ImpactLevelModel : SearchResultModelBase
    {
        public ImpactLevelHeader ImpactLevel { get; set; }
        public IEnumerable<ImpactLevelHeader> ImpactLevelList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ImpactLevelModelReq : GSFunction.Models.UploadFileModel
    {
        public ImpactLevel ImpactLevel { get; set; }
        /// <summary>
        /// FileID holds file ids as strings, and UploadImages holds image entries. Neither has an
        /// initializer, so both stay null unless assigned or bound, and readers should not assume
        /// an empty list.
        /// </summary>
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class ImpactLevelEmailModel
    {

        [Required]
        public ImpactLevelHeader ImpactLevelRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }

    }
}
