/*
 * Defines the ImpactTypeSeverity view models. The editable row carries an integer Score beside the
 * Id and names. Search and result models hold an ImpactTypeSeverityHeader, a list of them and a
 * GSCustomTable. The request adds file ids and upload images, and the email model requires a
 * header and a recipient.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable ImpactTypeSeverity row carried by ImpactTypeSeverityModelReq. Score is a plain int
    /// with no range check, and an unposted field leaves it at 0.
    /// </summary>
    public class ImpactTypeSeverity
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        public int Score { get; set; }
    }

    public class ImpactTypeSeveritySearchModel : SearchModelBase
    {
        public ImpactTypeSeverityHeader ImpactTypeSeverity { get; set; }
        public IEnumerable<ImpactTypeSeverityHeader> ImpactTypeSeverityList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ImpactTypeSeverityModel : SearchResultModelBase
    {
        public ImpactTypeSeverityHeader ImpactTypeSeverity { get; set; }
        public IEnumerable<ImpactTypeSeverityHeader> ImpactTypeSeverityList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ImpactTypeSeverityModelReq : GSFunction.Models.UploadFileModel
    {
        public ImpactTypeSeverity ImpactTypeSeverity { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class ImpactTypeSeverityEmailModel
    {

        [Required]
        public ImpactTypeSeverityHeader ImpactTypeSeverityRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }

    }
}
