/*
 * Defines FCR02 with its file-header list, a request type that adds file IDs and UploadImage items
 * to UploadFileModel, search and result types built on one FCR02Header plus a list and a
 * GSCustomTable, and an email type with required fields.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ivanti.BusinessEntites;
using GSFunction.BussinessEntities;
using GSFunction.Models;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class FCR02
    {
        public int ID { get; set; }
        /// <summary>
        /// UserID is an int and defaults to 0 when unbound, independent of UserName and Email.
        /// </summary>
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string EntityName { get; set; }
        public string Email { get; set; }
        public string Response { get; set; }
        public IEnumerable<FilesHeader> FCR02FileRespList { get; set; }
    }
    public class FCR02SearchModel : SearchModelBase
    {
        public FCR02Header FCR02 { get; set; }
        public IEnumerable<FCR02Header> FCR02List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FCR02Model : SearchResultModelBase
    {
        public FCR02Header FCR02 { get; set; }
        public IEnumerable<FCR02Header> FCR02List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FCR02ModelReq : UploadFileModel
    {
        public FCR02 FCR02 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class FCR02EmailModel
    {
        /// <summary>
        /// Both [Required] members must be non-null for validation to pass; HeaderID and Subject
        /// may be left unset.
        /// </summary>
        [Required]
        public FCR02Header FCR02Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
