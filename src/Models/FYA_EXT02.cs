/*
 * Declares FYA_EXT02, a small record of an int user ID and two text fields, with matching search,
 * result, upload-request and email types; only the email type carries validation attributes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ivanti.BusinessEntites;
using GSFunction.Models;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class FYA_EXT02
    {
        public int ID { get; set; }
        /// <summary>
        /// Defaults to 0 when not supplied.
        /// </summary>
        public int UserID { get; set; }
        public string Feedback { get; set; }
        public string RequestMoreInformation { get; set; }
    }
    public class FYA_EXT02SearchModel : SearchModelBase
    {
        public FYA_EXT02Header FYA_EXT02 { get; set; }
        public IEnumerable<FYA_EXT02Header> FYA_EXT02List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FYA_EXT02Model : SearchResultModelBase
    {
        public FYA_EXT02Header FYA_EXT02 { get; set; }
        public IEnumerable<FYA_EXT02Header> FYA_EXT02List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    /// <summary>
    /// Adds FileID and UploadImages beside the inherited UploadFileModel members; the two lists are
    /// independent and may be null.
    /// </summary>
    public class FYA_EXT02ModelReq : UploadFileModel
    {
        public FYA_EXT02 FYA_EXT02 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class FYA_EXT02EmailModel
    {
        /// <summary>
        /// Required, together with EmailTo, for validation to succeed.
        /// </summary>
        [Required]
        public FYA_EXT02Header FYA_EXT02Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
