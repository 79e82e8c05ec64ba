/*
 * Data shapes for FYI_EXT01: an entity with requester details, summary, description, an
 * AssignedEntitesId, an ImportanceId and a list of FilesHeader items; a request type that wraps
 * the entity with FileID and UploadImages; and search, result and email types built on
 * FYI_EXT01Header. The types share no state and hold no logic.
 */
using ZaltaNia.Comon;
using System;
using System.Collections.Generic;
using System.Web;
using Ivanti.BusinessEntites;
using System.ComponentModel.DataAnnotations;
using GSFunction.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GSFunction.BussinessEntities;

namespace ZaltaNia.Models
{
    public class FYI_EXT01
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public int AssignedEntitesId { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so it reads as DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string ReferenceTicket { get; set; }
        public int ImportanceId { get; set; }

        /// <summary>
        /// No initializer, so this stays null rather than empty until code assigns it; callers
        /// enumerating it must expect null.
        /// </summary>
        public IEnumerable<FilesHeader> FYI_EXT01FileRespList { get; set; }
    }

    public class FYI_EXT01SearchModel : SearchModelBase
    {
        public FYI_EXT01Header FYI_EXT01 { get; set; }

        public IEnumerable<FYI_EXT01Header> FYI_EXT01List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public FYI_EXT01SearchModel()
        { }
    }

    public class FYI_EXT01Model : SearchResultModelBase
    {
        public FYI_EXT01Header FYI_EXT01 { get; set; }


        public IEnumerable<FYI_EXT01Header> FYI_EXT01List { get; set; }

        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class FYI_EXT01ModelReq : UploadFileModel
    {
        public FYI_EXT01 FYI_EXT01 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

      
    }

    public class FYI_EXT01EmailModel
    {
        [Required]
        public FYI_EXT01Header FYI_EXT01Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
