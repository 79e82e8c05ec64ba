/*
 * Defines the SeverityLevel view models. There is an editable row, plus search and result models
 * pairing one SeverityLevelHeader with a list of them and a GSCustomTable. An upload request wraps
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
    /// Editable SeverityLevel row carried by SeverityLevelModelReq (the form of the create and edit screens).
    /// </summary>
    public class SeverityLevel
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        /// <summary>
        /// Neither name has a validation attribute, so a row with both names null or empty passes
        /// model validation at this level. Nothing requires the two names to be filled together.
        /// </summary>
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }

    public class SeverityLevelSearchModel : SearchModelBase
    {
        public SeverityLevelHeader SeverityLevel { get; set; }
        public IEnumerable<SeverityLevelHeader> SeverityLevelList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class SeverityLevelModel : SearchResultModelBase
    {
        public SeverityLevelHeader SeverityLevel { get; set; }
        public IEnumerable<SeverityLevelHeader> SeverityLevelList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class SeverityLevelModelReq : GSFunction.Models.UploadFileModel
    {
        public SeverityLevel SeverityLevel { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class SeverityLevelEmailModel
    {

        [Required]
        public SeverityLevelHeader SeverityLevelRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        /// <summary>
        /// Subject has no Required attribute, so an email model may bind with a null Subject.
        /// </summary>
        public string Subject { get; set; }

    }
}
