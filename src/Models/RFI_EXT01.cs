using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;
using GSFunction.BussinessEntities;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable RFI_EXT01 record carried by RFI_EXT01ModelReq. Searches use RFI_EXT01Header
    /// instead.
    /// </summary>
    public class RFI_EXT01
    {
        /// <summary>
        /// ID is non-nullable and binds as 0 when absent.
        /// </summary>
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// AssignedEntitesId and ImportanceId are non-nullable ints, so unselected values arrive as
        /// 0.
        /// </summary>
        public int AssignedEntitesId { get; set; }
        public string Summary { get; set; }
        /// <summary>
        /// CreatedDate and DueDate are non-nullable DateTime values. A missing date binds as
        /// DateTime.MinValue, and nothing here checks that DueDate follows CreatedDate.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string Description { get; set; }
        public DateTime DueDate { get; set; }
        /// <summary>
        /// ReferenceTicket is free text with no format rule.
        /// </summary>
        public string ReferenceTicket { get; set; }
        public int ImportanceId { get; set; }
        /// <summary>
        /// Attached file list. It is null until it is assigned, so check it before enumerating.
        /// </summary>
        public IEnumerable<FilesHeader> RFI_EXT01FileRespList { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT01SearchModel
    /// </summary>
    public class RFI_EXT01SearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold RFI_EXT01 dto object
        /// </summary>
        public RFI_EXT01Header RFI_EXT01 { get; set; }

        /// <summary>
        /// To hold list of RFI_EXT01 to display as a grid
        /// </summary>
        public IEnumerable<RFI_EXT01Header> RFI_EXT01List { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT01Model based on RFI_EXT01 id
    /// </summary>
    public class RFI_EXT01Model : SearchResultModelBase
    {
        /// <summary>
        /// To hold RFI_EXT01 Header Dto object
        /// </summary>
        public RFI_EXT01Header RFI_EXT01 { get; set; }

        ///// <summary>
        ///// To hold list of RFI_EXT01 Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<RFI_EXT01Header> RFI_EXT01List { get; set; }

        /// <summary>
        /// To hold RFI_EXT01 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_EXT01ModelReq based on RFI_EXT01 id
    /// </summary>
    public class RFI_EXT01ModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold RFI_EXT01 object
        /// </summary>
        public RFI_EXT01 RFI_EXT01 { get; set; }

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
    /// This Model Class for RFI_EXT01EmailModel based on RFI_EXT01 id
    /// </summary>
    public class RFI_EXT01EmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public RFI_EXT01Header RFI_EXT01Request { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold RFI_EXT01 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
