/*
 * Supplies the IRType view models. There is an editable row with an Id and two names, plus search
 * and result models that each hold an IRTypeHeader, a list of them and a GSCustomTable. An upload
 * request wraps the row, and an email model requires a header and a recipient.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable IRType row carried by IRTypeModelReq (the form of the create and edit screens).
    /// </summary>
    public class IRType
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }

    public class IRTypeSearchModel : SearchModelBase
    {
        public IRTypeHeader IRType { get; set; }
        /// <summary>
        /// This list has no initializer, so it is null until a caller assigns it, and enumerating
        /// it in a view before then throws NullReferenceException. The same holds for IRTypeList on
        /// the result model.
        /// </summary>
        public IEnumerable<IRTypeHeader> IRTypeList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class IRTypeModel : SearchResultModelBase
    {
        public IRTypeHeader IRType { get; set; }
        public IEnumerable<IRTypeHeader> IRTypeList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class IRTypeModelReq : GSFunction.Models.UploadFileModel
    {
        public IRType IRType { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class IRTypeEmailModel
    {

        [Required]
        public IRTypeHeader IRTypeRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }

    }
}
