/*
 * Data shapes for FYI_INT01: an entity with requester name, email, team, summary, description,
 * reference and importance fields plus a FilesHeader list; a request type wrapping the entity with
 * FileID and UploadImages; and search, result and email types built on FYI_INT01Header. They hold
 * no logic, so the only validation declared here is the two Required attributes on the email type.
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
    public class FYI_INT01
    {
        public int ID { get; set; }
        public string RequesterName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// AssignedTeamId and ImportanceId are plain ints, so an unset value reads as 0 instead of
        /// null.
        /// </summary>
        public int AssignedTeamId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string ReferenceTicket { get; set; }
        public int ImportanceId { get; set; }
        public IEnumerable<FilesHeader> FYI_INT01FileRespList { get; set; }
    }

    public class FYI_INT01SearchModel : SearchModelBase
    {
        public FYI_INT01Header FYI_INT01 { get; set; }

        public IEnumerable<FYI_INT01Header> FYI_INT01List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public FYI_INT01SearchModel()
        { }
    }

    public class FYI_INT01Model : SearchResultModelBase
    {
        public FYI_INT01Header FYI_INT01 { get; set; }


        public IEnumerable<FYI_INT01Header> FYI_INT01List { get; set; }

        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class FYI_INT01ModelReq : UploadFileModel
    {
        public FYI_INT01 FYI_INT01 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class FYI_INT01EmailModel
    {
        [Required]
        public FYI_INT01Header FYI_INT01Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// Nullable, so an email request can leave it out and it reads as null.
        /// </summary>
        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
