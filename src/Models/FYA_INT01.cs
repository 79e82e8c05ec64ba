/*
 * Data shapes for FYA_INT01, with no logic of their own. The request type pairs the FYA_INT01
 * entity with FileID and UploadImages lists. The search and result types each pair one
 * FYA_INT01Header with a header list and a custom table, and the result type adds an optional
 * HeaderID.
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
    /// <summary>
    /// Value-typed fields such as AssignedTeamId, ImportanceId, CreatedDate and DueDate can't be
    /// null, so when input omits them they stay 0 or DateTime.MinValue rather than signalling
    /// absence.
    /// </summary>
    public class FYA_INT01
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public int AssignedTeamId { get; set; }
        public int AssignedTeamLeaderId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string ReferenceTicket { get; set; }
        public int ImportanceId { get; set; }

        public DateTime DueDate { get; set; }
        public IEnumerable<FilesHeader> FYA_INT01FileRespList { get; set; }
    }

    public class FYA_INT01SearchModel : SearchModelBase
    {
        public FYA_INT01Header FYA_INT01 { get; set; }

        public IEnumerable<FYA_INT01Header> FYA_INT01List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public FYA_INT01SearchModel()
        { }
    }

    public class FYA_INT01Model : SearchResultModelBase
    {
        public FYA_INT01Header FYA_INT01 { get; set; }


        public IEnumerable<FYA_INT01Header> FYA_INT01List { get; set; }

        /// <summary>
        /// Nullable, so leaving it unset gives null rather than 0.
        /// </summary>
        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class FYA_INT01ModelReq : UploadFileModel
    {
        public FYA_INT01 FYA_INT01 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class FYA_INT01EmailModel
    {
        [Required]
        public FYA_INT01Header FYA_INT01Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
