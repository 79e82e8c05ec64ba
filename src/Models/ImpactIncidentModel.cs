/*
 * Declares the ImpactIncident view models. The editable row adds a LowScore and HighScore pair to
 * the Id and names. Search and result models each hold an ImpactIncidentHeader, a list and a
 * GSCustomTable. The request wraps the row with file ids and upload images, and the email model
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
    /// Editable ImpactIncident row carried by ImpactIncidentModelReq (the form of the create and edit screens).
    /// </summary>
    public class ImpactIncident
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        /// <summary>
        /// No attribute links LowScore to HighScore. A row with LowScore 10 and HighScore 5 still
        /// passes this model's validation, because this class checks no ordering between the two.
        /// </summary>
        public int LowScore { get; set; }
        public int HighScore { get; set; }
    }

    public class ImpactIncidentSearchModel : SearchModelBase
    {
        public ImpactIncidentHeader ImpactIncident { get; set; }
        public IEnumerable<ImpactIncidentHeader> ImpactIncidentList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ImpactIncidentModel : SearchResultModelBase
    {
        public ImpactIncidentHeader ImpactIncident { get; set; }
        public IEnumerable<ImpactIncidentHeader> ImpactIncidentList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ImpactIncidentModelReq : GSFunction.Models.UploadFileModel
    {
        public ImpactIncident ImpactIncident { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class ImpactIncidentEmailModel
    {

        [Required]
        public ImpactIncidentHeader ImpactIncidentRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }

    }
}
