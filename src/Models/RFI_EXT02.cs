using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable RFI_EXT02 record carried by RFI_EXT02ModelReq. Searches use RFI_EXT02Header
    /// instead.
    /// </summary>
    public class RFI_EXT02
    {
        /// <summary>
        /// ID is non-nullable and defaults to 0 when it is not posted.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// UserID binds as 0 when it is missing, because it is a non-nullable int.
        /// </summary>
        public int UserID { get; set; }
        /// <summary>
        /// Feedback and RequestMoreInformation have no validation, so both may be null, and both
        /// may also be filled at once.
        /// </summary>
        public string Feedback { get; set; }
        public string RequestMoreInformation { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT02SearchModel
    /// </summary>
    public class RFI_EXT02SearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold RFI_EXT02 dto object
        /// </summary>
        public RFI_EXT02Header RFI_EXT02 { get; set; }

        /// <summary>
        /// To hold list of RFI_EXT02 to display as a grid
        /// </summary>
        public IEnumerable<RFI_EXT02Header> RFI_EXT02List { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT02Model based on RFI_EXT02 id
    /// </summary>
    public class RFI_EXT02Model : SearchResultModelBase
    {
        /// <summary>
        /// To hold RFI_EXT02 Header Dto object
        /// </summary>
        public RFI_EXT02Header RFI_EXT02 { get; set; }

        ///// <summary>
        ///// To hold list of RFI_EXT02 Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<RFI_EXT02Header> RFI_EXT02List { get; set; }

        /// <summary>
        /// To hold RFI_EXT02 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT02ModelReq based on RFI_EXT02 id
    /// </summary>
    public class RFI_EXT02ModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold RFI_EXT02 object
        /// </summary>
        public RFI_EXT02 RFI_EXT02 { get; set; }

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
    /// This Model Class for RFI_EXT02EmailModel based on RFI_EXT02 id
    /// </summary>
    public class RFI_EXT02EmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public RFI_EXT02Header RFI_EXT02Request { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold RFI_EXT02 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
