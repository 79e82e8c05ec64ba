using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable RFI_EXT03 record carried by RFI_EXT03ModelReq. Searches use RFI_EXT03Header
    /// instead.
    /// </summary>
    public class RFI_EXT03
    {
        /// <summary>
        /// ID is non-nullable and binds as 0 when absent.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// MoreInformationResponse carries no Required or length attribute, so empty and null
        /// values pass model validation.
        /// </summary>
        public string MoreInformationResponse { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT03SearchModel
    /// </summary>
    public class RFI_EXT03SearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold RFI_EXT03 dto object
        /// </summary>
        public RFI_EXT03Header RFI_EXT03 { get; set; }

        /// <summary>
        /// To hold list of RFI_EXT03 to display as a grid
        /// </summary>
        public IEnumerable<RFI_EXT03Header> RFI_EXT03List { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT03Model based on RFI_EXT03 id
    /// </summary>
    public class RFI_EXT03Model : SearchResultModelBase
    {
        /// <summary>
        /// To hold RFI_EXT03 Header Dto object
        /// </summary>
        public RFI_EXT03Header RFI_EXT03 { get; set; }

        ///// <summary>
        ///// To hold list of RFI_EXT03 Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<RFI_EXT03Header> RFI_EXT03List { get; set; }

        /// <summary>
        /// To hold RFI_EXT03 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT03ModelReq based on RFI_EXT03 id
    /// </summary>
    public class RFI_EXT03ModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold RFI_EXT03 object
        /// </summary>
        public RFI_EXT03 RFI_EXT03 { get; set; }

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
    /// This Model Class for RFI_EXT03EmailModel based on RFI_EXT03 id
    /// </summary>
    public class RFI_EXT03EmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public RFI_EXT03Header RFI_EXT03Request { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold RFI_EXT03 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
