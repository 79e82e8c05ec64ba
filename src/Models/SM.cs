/*
 * Defines the models for two steps, SM01 and SM02, in the same five-class shape as the other model
 * files. Each step has a plain class of submitted fields, search and result models built on the
 * header type with a custom table, a request model that adds file identifiers and uploaded images
 * on top of UploadFileModel, and an email model with a required header and recipient. SM01 holds
 * the submitter's identity, a confidence key, a source, incident notification text and notes. SM02
 * holds closing information.
 */
using GSFunction.BussinessEntities;
using GSFunction.Models;
using Ivanti.Service;
using Ivanti.BusinessEntites;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class SM01
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string EntityName { get; set; }
        public string Email { get; set; }
        public int ConfidenceId { get; set; }
        public string Source { get; set; }
        public string IncidentNotification { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// File headers travel with SM01 itself, whereas SM02 has no such list and relies on
        /// SM02ModelReq for files.
        /// </summary>
        public IEnumerable<FilesHeader> SM01FileRespList { get; set; }



    }

    public class SM01SearchModel : SearchModelBase
    {
        public SM01Header SM01 { get; set; }
        public IEnumerable<SM01Header> SM01List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class SM01Model : SearchResultModelBase
    {
        public SM01Header SM01 { get; set; }
        public IEnumerable<SM01Header> SM01List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    public class SM01ModelReq : UploadFileModel
    {
        public SM01 SM01 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class SM01EmailModel
    {
        /// <summary>
        /// Marked Required, so DataAnnotations validation rejects a null header or a null or empty
        /// recipient address, while HeaderID and Subject are optional.
        /// </summary>
        [Required]
        public SM01Header SM01Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

    public class SM02
    {
        public int ID { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
        /// <summary>
        /// AttackDetected is the one nullable field of SM02, so it can stay null while
        /// ClosureReasonId defaults to 0.
        /// </summary>
        public int? AttackDetected { get; set; }
    }

    public class SM02SearchModel : SearchModelBase
    {
        public SM02Header SM02 { get; set; }
        public IEnumerable<SM02Header> SM02List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class SM02Model : SearchResultModelBase
    {
        public SM02Header SM02 { get; set; }
        public IEnumerable<SM02Header> SM02List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    public class SM02ModelReq : UploadFileModel
    {
        public SM02 SM02 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class SM02EmailModel
    {
        [Required]
        public SM02Header SM02Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

}
