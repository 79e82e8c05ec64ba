/*
 * Groups the PublishedExternally view models. The editable row holds an integer Score as well as
 * the Id and names. Search and result models each carry a PublishedExternallyHeader, a list and a
 * GSCustomTable. The request wraps the row with upload lists, and the email model has required
 * header and recipient fields.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using GSFunction.Models;
using System.ComponentModel.DataAnnotations;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable PublishedExternally row carried by PublishedExternallyModelReq (the form of the create and edit screens).
    /// </summary>
    public class PublishedExternally
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        /// <summary>
        /// Score has no Range attribute, so negative and very large values pass this model
        /// unchanged.
        /// </summary>
        public int Score { get; set; }
    }

    public class PublishedExternallySearchModel : SearchModelBase
    {
        public PublishedExternallyHeader PublishedExternally { get; set; }
        public IEnumerable<PublishedExternallyHeader> PublishedExternallyList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class PublishedExternallyModel : SearchResultModelBase
    {
        public PublishedExternallyHeader PublishedExternally { get; set; }
        public IEnumerable<PublishedExternallyHeader> PublishedExternallyList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class PublishedExternallyModelReq : GSFunction.Models.UploadFileModel
    {
        public PublishedExternally PublishedExternally { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }//for image upload
    }

    public class PublishedExternallyEmailModel
    {

        [Required]
        public PublishedExternallyHeader PublishedExternallyRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        /// <summary>
        /// This is nullable and optional, unlike the two required members above, so leaving it out
        /// yields null.
        /// </summary>
        public int? HeaderID { get; set; }
        public string Subject { get; set; }

    }
}
