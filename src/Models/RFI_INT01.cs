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
    /// Editable RFI_INT01 record carried by RFI_INT01ModelReq. Searches use RFI_INT01Header
    /// instead.
    /// </summary>
    public class RFI_INT01
    {
        /// <summary>
        /// ID is non-nullable and defaults to 0 when it is not posted.
        /// </summary>
        public int ID { get; set; }
        public string RequesterName { get; set; }
        /// <summary>
        /// AssignedTeamId is non-nullable, so a missing team binds as 0.
        /// </summary>
        public int AssignedTeamId { get; set; }
        /// <summary>
        /// AssignedTeamLeaderId is the only nullable id in these records. It stays null when no
        /// leader is chosen, unlike the 0 default of AssignedTeamId.
        /// </summary>
        public int? AssignedTeamLeaderId { get; set; }
        public string Summary { get; set; }
        /// <summary>
        /// CreatedDate and DueDate are non-nullable. Missing values become DateTime.MinValue, and
        /// their order is not checked here.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string Description { get; set; }
        public DateTime DueDate { get; set; }
        public string ReferenceTicket { get; set; }
        /// <summary>
        /// ImportanceId binds as 0 when it is not selected.
        /// </summary>
        public int ImportanceId { get; set; }
        /// <summary>
        /// Attached file list. It is null unless it is assigned, so guard it before iterating.
        /// </summary>
        public IEnumerable<FilesHeader> RFI_INT01FileRespList { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_INT01SearchModel
    /// </summary>
    public class RFI_INT01SearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold RFI_INT01 dto object
        /// </summary>
        public RFI_INT01Header RFI_INT01 { get; set; }

        /// <summary>
        /// To hold list of RFI_INT01 to display as a grid
        /// </summary>
        public IEnumerable<RFI_INT01Header> RFI_INT01List { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_INT01Model based on RFI_INT01 id
    /// </summary>
    public class RFI_INT01Model : SearchResultModelBase
    {
        /// <summary>
        /// To hold RFI_INT01 Header Dto object
        /// </summary>
        public RFI_INT01Header RFI_INT01 { get; set; }

        ///// <summary>
        ///// To hold list of RFI_INT01 Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<RFI_INT01Header> RFI_INT01List { get; set; }

        /// <summary>
        /// To hold RFI_INT01 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for RFI_INT01ModelReq based on RFI_INT01 id
    /// </summary>
    public class RFI_INT01ModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold RFI_INT01 object
        /// </summary>
        public RFI_INT01 RFI_INT01 { get; set; }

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
    /// This Model Class for RFI_INT01EmailModel based on RFI_INT01 id
    /// </summary>
    public class RFI_INT01EmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public RFI_INT01Header RFI_INT01Request { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold RFI_INT01 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
