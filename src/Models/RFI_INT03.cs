using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable RFI_INT03 record carried by RFI_INT03ModelReq. It holds no team leader note, unlike
    /// MNTR03 and RFI_EXT05.
    /// </summary>
    public class RFI_INT03
    {
        /// <summary>
        /// ID is non-nullable and defaults to 0 when it is not posted.
        /// </summary>
        public int ID { get; set; }
        public string AnalystNote { get; set; }
        /// <summary>
        /// ClosureReasonId binds as 0 when no reason is chosen, because it is a non-nullable int.
        /// </summary>
        public int ClosureReasonId { get; set; }
        /// <summary>
        /// ClosingNote carries no Required attribute and may be null or empty.
        /// </summary>
        public string ClosingNote { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_INT03SearchModel
    /// </summary>
    public class RFI_INT03SearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold RFI_INT03 dto object
        /// </summary>
        public RFI_INT03Header RFI_INT03 { get; set; }

        /// <summary>
        /// To hold list of RFI_INT03 to display as a grid
        /// </summary>
        public IEnumerable<RFI_INT03Header> RFI_INT03List { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_INT03Model based on RFI_INT03 id
    /// </summary>
    public class RFI_INT03Model : SearchResultModelBase
    {
        /// <summary>
        /// To hold RFI_INT03 Header Dto object
        /// </summary>
        public RFI_INT03Header RFI_INT03 { get; set; }

        ///// <summary>
        ///// To hold list of RFI_INT03 Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<RFI_INT03Header> RFI_INT03List { get; set; }

        /// <summary>
        /// To hold RFI_INT03 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_INT03ModelReq based on RFI_INT03 id
    /// </summary>
    public class RFI_INT03ModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold RFI_INT03 object
        /// </summary>
        public RFI_INT03 RFI_INT03 { get; set; }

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
    /// This Model Class for RFI_INT03EmailModel based on RFI_INT03 id
    /// </summary>
    public class RFI_INT03EmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public RFI_INT03Header RFI_INT03Request { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold RFI_INT03 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
