/*
 * Groups the ASDescription view models. There is an editable row, plus search and result models
 * that each pair one ASDescriptionHeader with a list of them and a GSCustomTable. There is also an
 * upload request wrapping the row, and an email model. Only the email model declares validation
 * attributes.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable ASDescription row carried by ASDescriptionModelReq (the form of the create and edit screens).
    /// </summary>
    public class ASDescription
    {
        /// <summary>
        /// HiddenInput with DisplayValue false makes MVC editor templates write the Id as a hidden
        /// field and display templates leave it out. The key is therefore posted back without being
        /// shown, and it stays 0 if it is absent from the post.
        /// </summary>
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }

    public class ASDescriptionSearchModel : SearchModelBase
    {
        public ASDescriptionHeader ASDescription { get; set; }
        public IEnumerable<ASDescriptionHeader> ASDescriptionList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ASDescriptionModel : SearchResultModelBase
    {
        public ASDescriptionHeader ASDescription { get; set; }
        public IEnumerable<ASDescriptionHeader> ASDescriptionList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class ASDescriptionModelReq : GSFunction.Models.UploadFileModel
    {
        public ASDescription ASDescription { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class ASDescriptionEmailModel
    {

        [Required]
        public ASDescriptionHeader ASDescriptionRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }

    }
}
