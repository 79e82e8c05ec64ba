using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable RFI_INT02 record carried by RFI_INT02ModelReq. Searches use RFI_INT02Header
    /// instead.
    /// </summary>
    public class RFI_INT02
    {
        /// <summary>
        /// ID is non-nullable and binds as 0 when absent.
        /// </summary>
        public int ID { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Email is a plain string with no address-format attribute, so any text passes model
        /// validation.
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// RequestMoreInformation and Feedback are both optional and unvalidated, and either may be
        /// null.
        /// </summary>
        public string RequestMoreInformation { get; set; }
        public string Feedback { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_INT02SearchModel
    /// </summary>
    public class RFI_INT02SearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold RFI_INT02 dto object
        /// </summary>
        public RFI_INT02Header RFI_INT02 { get; set; }

        /// <summary>
        /// To hold list of RFI_INT02 to display as a grid
        /// </summary>
        public IEnumerable<RFI_INT02Header> RFI_INT02List { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_INT02Model based on RFI_INT02 id
    /// </summary>
    public class RFI_INT02Model : SearchResultModelBase
    {
        /// <summary>
        /// To hold RFI_INT02 Header Dto object
        /// </summary>
        public RFI_INT02Header RFI_INT02 { get; set; }

        ///// <summary>
        ///// To hold list of RFI_INT02 Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<RFI_INT02Header> RFI_INT02List { get; set; }

        /// <summary>
        /// To hold RFI_INT02 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_INT02ModelReq based on RFI_INT02 id
    /// </summary>
    public class RFI_INT02ModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold RFI_INT02 object
        /// </summary>
        public RFI_INT02 RFI_INT02 { get; set; }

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
    /// This Model Class for RFI_INT02EmailModel based on RFI_INT02 id
    /// </summary>
    public class RFI_INT02EmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public RFI_INT02Header RFI_INT02Request { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold RFI_INT02 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
