/*
 * Declares FYA_EXT04 with a due date and description, plus search and result types carrying an
 * FYA_EXT04Header, a list and a GSCustomTable, a request type on UploadFileModel, and an email
 * type with two required members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ivanti.BusinessEntites;
using GSFunction.Models;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class FYA_EXT04
    {
        public int ID { get; set; }
        /// <summary>
        /// Non-nullable, so a missing date binds as DateTime.MinValue instead of null.
        /// </summary>
        public DateTime DueDate { get; set; }
        public string Description { get; set; }
    }
    public class FYA_EXT04SearchModel : SearchModelBase
    {
        public FYA_EXT04Header FYA_EXT04 { get; set; }
        public IEnumerable<FYA_EXT04Header> FYA_EXT04List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FYA_EXT04Model : SearchResultModelBase
    {
        public FYA_EXT04Header FYA_EXT04 { get; set; }
        public IEnumerable<FYA_EXT04Header> FYA_EXT04List { get; set; }
        /// <summary>
        /// Nullable int: null means no header ID was supplied, distinct from 0.
        /// </summary>
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FYA_EXT04ModelReq : UploadFileModel
    {
        public FYA_EXT04 FYA_EXT04 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class FYA_EXT04EmailModel
    {
        [Required]
        public FYA_EXT04Header FYA_EXT04Request { get; set; }
        /// <summary>
        /// Required: a null or empty value fails validation.
        /// </summary>
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
