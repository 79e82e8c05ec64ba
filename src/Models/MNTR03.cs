using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable MNTR03 record carried by MNTR03ModelReq. Searches use MNTR03Header instead.
    /// </summary>
    public class MNTR03
    {
        /// <summary>
        /// ID is non-nullable and defaults to 0 when it is not posted.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// AnalystNote and TeamLeaderNote have no validation attributes, so either may be null or
        /// empty.
        /// </summary>
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// ClosureReasonId is a non-nullable int. With no reason chosen it binds as 0, which is
        /// indistinguishable from an id of 0.
        /// </summary>
        public int ClosureReasonId { get; set; }
        /// <summary>
        /// ClosingNote is optional at this layer because it carries no Required attribute.
        /// </summary>
        public string ClosingNote { get; set; }
    }

    /// <summary>
    /// This Model Class for MNTR03SearchModel
    /// </summary>
    public class MNTR03SearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold MNTR03 dto object
        /// </summary>
        public MNTR03Header MNTR03 { get; set; }

        /// <summary>
        /// To hold list of MNTR03 to display as a grid
        /// </summary>
        public IEnumerable<MNTR03Header> MNTR03List { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for MNTR03Model based on MNTR03 id
    /// </summary>
    public class MNTR03Model : SearchResultModelBase
    {
        /// <summary>
        /// To hold MNTR03 Header Dto object
        /// </summary>
        public MNTR03Header MNTR03 { get; set; }

        ///// <summary>
        ///// To hold list of MNTR03 Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<MNTR03Header> MNTR03List { get; set; }

        /// <summary>
        /// To hold MNTR03 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for MNTR03ModelReq based on MNTR03 id
    /// </summary>
    public class MNTR03ModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold MNTR03 object
        /// </summary>
        public MNTR03 MNTR03 { get; set; }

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
    /// This Model Class for MNTR03EmailModel based on MNTR03 id
    /// </summary>
    public class MNTR03EmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public MNTR03Header MNTR03Request { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold MNTR03 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
