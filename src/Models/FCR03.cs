/*
 * Declares FCR03 plus its search, result, request and email types. FCR03 carries no file-header
 * list, so attachments travel only through FileID, UploadImages and the UploadFileModel base of
 * FCR03ModelReq.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ivanti.BusinessEntites;
using GSFunction.Models;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class FCR03
    {
        public int ID { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// An int, so an unselected reason binds as 0 rather than null.
        /// </summary>
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
    }
    public class FCR03SearchModel : SearchModelBase
    {
        public FCR03Header FCR03 { get; set; }
        public IEnumerable<FCR03Header> FCR03List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FCR03Model : SearchResultModelBase
    {
        public FCR03Header FCR03 { get; set; }
        public IEnumerable<FCR03Header> FCR03List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FCR03ModelReq : UploadFileModel
    {
        public FCR03 FCR03 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class FCR03EmailModel
    {
        /// <summary>
        /// Validation rejects the model when FCR03Request or EmailTo is missing; an empty EmailTo
        /// string also fails, since the attribute does not allow empty strings by default.
        /// </summary>
        [Required]
        public FCR03Header FCR03Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
