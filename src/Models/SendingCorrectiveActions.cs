/*
 * Declares SendingCorrectiveActions with its search, result, upload-request and email types. The
 * search and result types hold a SendingCorrectiveActionsHeader, a list and a GSCustomTable, while
 * the request type wraps the plain record with file IDs and images.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ivanti.BusinessEntites;
using GSFunction.Models;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class SendingCorrectiveActions
    {
        public int ID { get; set; }
        public string CorrectiveActions { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset due date reads DateTime.MinValue.
        /// </summary>
        public DateTime DueDate { get; set; }
        /// <summary>
        /// Stored as an int, not a bool; nothing here limits it to particular values, and it reads
        /// 0 when unset.
        /// </summary>
        public int Complete { get; set; }
        public string Notes { get; set; }
    }
    public class SendingCorrectiveActionsSearchModel : SearchModelBase
    {
        public SendingCorrectiveActionsHeader SendingCorrectiveActions { get; set; }
        public IEnumerable<SendingCorrectiveActionsHeader> SendingCorrectiveActionsList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class SendingCorrectiveActionsModel : SearchResultModelBase
    {
        public SendingCorrectiveActionsHeader SendingCorrectiveActions { get; set; }
        public IEnumerable<SendingCorrectiveActionsHeader> SendingCorrectiveActionsList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class SendingCorrectiveActionsModelReq : UploadFileModel
    {
        public SendingCorrectiveActions SendingCorrectiveActions { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class SendingCorrectiveActionsEmailModel
    {
        /// <summary>
        /// Validation fails if this request or EmailTo is null.
        /// </summary>
        [Required]
        public SendingCorrectiveActionsHeader SendingCorrectiveActionsRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
