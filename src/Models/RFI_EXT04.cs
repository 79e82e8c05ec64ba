using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable RFI_EXT04 record carried by RFI_EXT04ModelReq. Searches use RFI_EXT04Header
    /// instead.
    /// </summary>
    public class RFI_EXT04
    {
        /// <summary>
        /// ID is non-nullable and defaults to 0 when it is not posted.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// DueDate is a non-nullable DateTime, so an omitted date becomes DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime DueDate { get; set; }
        /// <summary>
        /// Description has no validation attributes and may be null or empty.
        /// </summary>
        public string Description { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT04SearchModel
    /// </summary>
    public class RFI_EXT04SearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold RFI_EXT04 dto object
        /// </summary>
        public RFI_EXT04Header RFI_EXT04 { get; set; }

        /// <summary>
        /// To hold list of RFI_EXT04 to display as a grid
        /// </summary>
        public IEnumerable<RFI_EXT04Header> RFI_EXT04List { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT04Model based on RFI_EXT04 id
    /// </summary>
    public class RFI_EXT04Model : SearchResultModelBase
    {
        /// <summary>
        /// To hold RFI_EXT04 Header Dto object
        /// </summary>
        public RFI_EXT04Header RFI_EXT04 { get; set; }

        ///// <summary>
        ///// To hold list of RFI_EXT04 Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<RFI_EXT04Header> RFI_EXT04List { get; set; }

        /// <summary>
        /// To hold RFI_EXT04 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT04ModelReq based on RFI_EXT04 id
    /// </summary>
    public class RFI_EXT04ModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold RFI_EXT04 object
        /// </summary>
        public RFI_EXT04 RFI_EXT04 { get; set; }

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
    /// This Model Class for RFI_EXT04EmailModel based on RFI_EXT04 id
    /// </summary>
    public class RFI_EXT04EmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public RFI_EXT04Header RFI_EXT04Request { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold RFI_EXT04 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
