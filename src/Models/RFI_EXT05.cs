using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable RFI_EXT05 record carried by RFI_EXT05ModelReq. It has the same field set as MNTR03,
    /// but it is a separate type.
    /// </summary>
    public class RFI_EXT05
    {
        /// <summary>
        /// ID is non-nullable and binds as 0 when absent.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// AnalystNote and TeamLeaderNote are unvalidated, so either may be null or empty.
        /// </summary>
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// ClosureReasonId is a non-nullable int. With no reason chosen it binds as 0.
        /// </summary>
        public int ClosureReasonId { get; set; }
        /// <summary>
        /// ClosingNote is optional here because it has no Required attribute.
        /// </summary>
        public string ClosingNote { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT05SearchModel
    /// </summary>
    public class RFI_EXT05SearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold RFI_EXT05 dto object
        /// </summary>
        public RFI_EXT05Header RFI_EXT05 { get; set; }

        /// <summary>
        /// To hold list of RFI_EXT05 to display as a grid
        /// </summary>
        public IEnumerable<RFI_EXT05Header> RFI_EXT05List { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT05Model based on RFI_EXT05 id
    /// </summary>
    public class RFI_EXT05Model : SearchResultModelBase
    {
        /// <summary>
        /// To hold RFI_EXT05 Header Dto object
        /// </summary>
        public RFI_EXT05Header RFI_EXT05 { get; set; }

        ///// <summary>
        ///// To hold list of RFI_EXT05 Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<RFI_EXT05Header> RFI_EXT05List { get; set; }

        /// <summary>
        /// To hold RFI_EXT05 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT05ModelReq based on RFI_EXT05 id
    /// </summary>
    public class RFI_EXT05ModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold RFI_EXT05 object
        /// </summary>
        public RFI_EXT05 RFI_EXT05 { get; set; }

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
    /// This Model Class for RFI_EXT05EmailModel based on RFI_EXT05 id
    /// </summary>
    public class RFI_EXT05EmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public RFI_EXT05Header RFI_EXT05Request { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold RFI_EXT05 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
