/*
 * Provides the AttackStatus view models. The editable row holds an Id and Arabic and English
 * names. Search and result models hold an AttackStatusHeader, a list of them and a GSCustomTable.
 * A request adds file ids and upload images to the row, and an email model completes the set.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable AttackStatus row carried by AttackStatusModelReq (the form of the create and edit screens).
    /// </summary>
    public class AttackStatus
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }

    public class AttackStatusSearchModel : SearchModelBase
    {
        public AttackStatusHeader AttackStatus { get; set; }
        public IEnumerable<AttackStatusHeader> AttackStatusList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class AttackStatusModel : SearchResultModelBase
    {
        public AttackStatusHeader AttackStatus { get; set; }
        public IEnumerable<AttackStatusHeader> AttackStatusList { get; set; }
        /// <summary>
        /// HeaderID is nullable and unset by default, so readers must check HasValue before taking
        /// the number. The search model has no such field.
        /// </summary>
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class AttackStatusModelReq : GSFunction.Models.UploadFileModel
    {
        public AttackStatus AttackStatus { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class AttackStatusEmailModel
    {

        [Required]
        public AttackStatusHeader AttackStatusRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }

    }
}
