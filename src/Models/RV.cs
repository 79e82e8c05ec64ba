/*
 * Defines the models for four steps, RV01 to RV04, that record a vulnerability and its follow-up,
 * each in the same five-class pattern. RV01 gathers the reporter's identity and the
 * vulnerability's description, CVE identifier, severity, type and source. RV02 holds a feedback
 * request with a due date, RV03 holds analyst, team leader and closing notes, and RV04 holds
 * feedback with a remediation date. For each step, the request model wraps the plain class with
 * file identifiers and uploaded images. The search and result models work on the header type and
 * carry a custom table, and the email model adds a recipient and a subject.
 */
using GSFunction.BussinessEntities;
using GSFunction.Models;
using Ivanti.Service;
using Ivanti.BusinessEntites;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class RV01
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string EntityName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// TLPId, SeverityId and VulnerabilityTypeId are non-nullable ints, so an instance where
        /// they are not set holds 0, which reading code cannot tell apart from a value of 0 that
        /// was set on purpose.
        /// </summary>
        public int TLPId { get; set; }
        public string VulnerabilityDescription { get; set; }
        public int VulnerabilityListId { get; set; }
        public string CVEID { get; set; }
        public int SeverityId { get; set; }
        public int VulnerabilityTypeId { get; set; }
        public string Source { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// This list is kept on the plain class, separate from the FileID and UploadImages lists
        /// that RV01ModelReq adds, so file data can reach the code through either route.
        /// </summary>
        public IEnumerable<FilesHeader> RV01FileRespList { get; set; }



    }

    public class RV01SearchModel : SearchModelBase
    {
        public RV01Header RV01 { get; set; }
        public IEnumerable<RV01Header> RV01List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class RV01Model : SearchResultModelBase
    {
        /// <summary>
        /// Holds one header and a sequence of headers at once, so a single object can serve both
        /// one record and a list of records.
        /// </summary>
        public RV01Header RV01 { get; set; }
        public IEnumerable<RV01Header> RV01List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    /// <summary>
    /// Inherits UploadFileModel, so besides the RV01 fields and these two lists it also carries
    /// whatever members that base class defines.
    /// </summary>
    public class RV01ModelReq : UploadFileModel
    {
        public RV01 RV01 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class RV01EmailModel
    {
        /// <summary>
        /// Through DataAnnotations validation, these fail when the header is null or when EmailTo
        /// is null, empty or only whitespace; HeaderID and Subject may be left out.
        /// </summary>
        [Required]
        public RV01Header RV01Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

    public class RV02
    {
        public int ID { get; set; }
        /// <summary>
        /// FeedbackNedded and RemediationPlanNedded are nullable ints, the only numeric fields of
        /// the plain classes in this file that can be left as null.
        /// </summary>
        public int? FeedbackNedded { get; set; }
        public string FeedbackDescription { get; set; }
        public DateTime DueDate { get; set; }
        public int? RemediationPlanNedded { get; set; }
    }

    public class RV02SearchModel : SearchModelBase
    {
        public RV02Header RV02 { get; set; }
        public IEnumerable<RV02Header> RV02List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class RV02Model : SearchResultModelBase
    {
        public RV02Header RV02 { get; set; }
        public IEnumerable<RV02Header> RV02List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    public class RV02ModelReq : UploadFileModel
    {
        public RV02 RV02 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class RV02EmailModel
    {
        [Required]
        public RV02Header RV02Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

    /// <summary>
    /// Unlike RV01 and RV04, RV03 has no file header list, so files for this step travel only
    /// through RV03ModelReq.
    /// </summary>
    public class RV03
    {
        public int ID { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
    }

    public class RV03SearchModel : SearchModelBase
    {
        public RV03Header RV03 { get; set; }
        public IEnumerable<RV03Header> RV03List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class RV03Model : SearchResultModelBase
    {
        public RV03Header RV03 { get; set; }
        public IEnumerable<RV03Header> RV03List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    public class RV03ModelReq : UploadFileModel
    {
        public RV03 RV03 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class RV03EmailModel
    {
        [Required]
        public RV03Header RV03Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

    /// <summary>
    /// RV04 combines a user key, feedback text and a remediation date with its own file header
    /// list. It is the only step besides RV01 that carries such a list.
    /// </summary>
    public class RV04
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public string Feedback { get; set; }
        public DateTime RemediationDueDate { get; set; }
        public IEnumerable<FilesHeader> RV04FileRespList { get; set; }



    }

    public class RV04SearchModel : SearchModelBase
    {
        public RV04Header RV04 { get; set; }
        public IEnumerable<RV04Header> RV04List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class RV04Model : SearchResultModelBase
    {
        public RV04Header RV04 { get; set; }
        public IEnumerable<RV04Header> RV04List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    public class RV04ModelReq : UploadFileModel
    {
        public RV04 RV04 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class RV04EmailModel
    {
        [Required]
        public RV04Header RV04Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

}
