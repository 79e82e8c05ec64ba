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
    /// Editable MNTR01 record carried by MNTR01ModelReq. The search and grid models use
    /// MNTR01Header instead.
    /// </summary>
    public class MNTR01
    {
        /// <summary>
        /// ID defaults to 0 when it is not posted, because the property is non-nullable.
        /// </summary>
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// The id fields here (TLPId, VulnerabilityListId, SeverityId, VulnerabilityTypeId,
        /// AssignedEntitesId) are non-nullable ints. An unselected value binds as 0, not null.
        /// </summary>
        public int TLPId { get; set; }
        public string VulnerabilityDescription { get; set; }
        public int VulnerabilityListId { get; set; }
        /// <summary>
        /// CVEID is a free string with no format or Required attribute, so any text, including
        /// empty, is accepted at this layer.
        /// </summary>
        public string CVEID { get; set; }
        public int SeverityId { get; set; }
        public int VulnerabilityTypeId { get; set; }
        /// <summary>
        /// RemediationDueDate is a non-nullable DateTime. If it is omitted it becomes
        /// DateTime.MinValue, not null, so checks must compare against that value.
        /// </summary>
        public DateTime RemediationDueDate { get; set; }
        public string Source { get; set; }
        public string Notes { get; set; }
        public int AssignedEntitesId { get; set; }
        /// <summary>
        /// Attached file list. It is null unless it is filled in, so callers should check it before
        /// enumerating.
        /// </summary>
        public IEnumerable<FilesHeader> MNTR01FileRespList { get; set; }
    }

    /// <summary>
    /// This Model Class for MNTR01SearchModel
    /// </summary>


    public class MNTR01SearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold MNTR01 dto object
        /// </summary>
        public MNTR01Header MNTR01 { get; set; }

        /// <summary>
        /// To hold list of MNTR01 to display as a grid
        /// </summary>
        public IEnumerable<MNTR01Header> MNTR01List { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for MNTR01Model based on MNTR01 id
    /// </summary>
    public class MNTR01Model : SearchResultModelBase
    {
        /// <summary>
        /// To hold MNTR01 Header Dto object
        /// </summary>
        public MNTR01Header MNTR01 { get; set; }

        ///// <summary>
        ///// To hold list of MNTR01 Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<MNTR01Header> MNTR01List { get; set; }

        /// <summary>
        /// To hold MNTR01 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for MNTR01ModelReq based on MNTR01 id
    /// </summary>
    public class MNTR01ModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold MNTR01 object
        /// </summary>
        public MNTR01 MNTR01 { get; set; }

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
    /// This Model Class for MNTR01EmailModel based on MNTR01 id
    /// </summary>
    public class MNTR01EmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public MNTR01Header MNTR01Request { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold MNTR01 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
