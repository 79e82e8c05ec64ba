/*
 * Declares FYA_EXT01 and the types around it. The search and result models hold one
 * FYA_EXT01Header, a list and a GSCustomTable. The request model adds file IDs and UploadImage
 * items to an FYA_EXT01 on an UploadFileModel base, and the email model requires a header and a
 * recipient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ivanti.BusinessEntites;
using GSFunction.BussinessEntities;
using GSFunction.Models;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class FYA_EXT01
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// AssignedEntitesId and ImportanceId are plain ints, so unset values read 0; no range is
        /// enforced here.
        /// </summary>
        public int AssignedEntitesId { get; set; }
        /// <summary>
        /// CreatedDate and DueDate are non-nullable, so each reads DateTime.MinValue if never
        /// assigned, and nothing checks that DueDate falls after CreatedDate.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string ReferenceTicket { get; set; }
        public int ImportanceId { get; set; }
        public DateTime DueDate { get; set; }
        public IEnumerable<FilesHeader> FYA_EXT01FileRespList { get; set; }
    }
    public class FYA_EXT01SearchModel : SearchModelBase
    {
        public FYA_EXT01Header FYA_EXT01 { get; set; }
        public IEnumerable<FYA_EXT01Header> FYA_EXT01List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FYA_EXT01Model : SearchResultModelBase
    {
        public FYA_EXT01Header FYA_EXT01 { get; set; }
        public IEnumerable<FYA_EXT01Header> FYA_EXT01List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FYA_EXT01ModelReq : UploadFileModel
    {
        public FYA_EXT01 FYA_EXT01 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class FYA_EXT01EmailModel
    {
        [Required]
        public FYA_EXT01Header FYA_EXT01Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
