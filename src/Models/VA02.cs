/*
 * Models for VA02. A small VA02 record of an id, a user id and feedback text is wrapped by the
 * shared set of search, result, upload-request and email models.
 */
using Ivanti.BusinessEntites;
using System.Collections.Generic;

namespace ZaltaNia.Models
{
    public class VA02
    {
        public int ID { get; set; }
        /// <summary>
        /// Non-nullable, so an unbound value reads as 0.
        /// </summary>
        public int UserID { get; set; }
        public string Feedback { get; set; }
    }
    public class VA02SearchModel : ZaltaNia.Comon.SearchModelBase
    {
        public VA02Header VA02 { get; set; }
        public IEnumerable<VA02Header> VA02List { get; set; }
        public GSFunction.Models.GSCustomTable CustomTable { get; set; }
    }
    public class VA02Model : ZaltaNia.Comon.SearchResultModelBase
    {
        public VA02Header VA02 { get; set; }
        public IEnumerable<VA02Header> VA02List { get; set; }
        public int? HeaderID { get; set; }
        public GSFunction.Models.GSCustomTable CustomTable { get; set; }
    }
    /// <summary>
    /// Pairs the posted VA02 with the ids of uploaded files and image data, in the same shape the
    /// controllers read FileID from.
    /// </summary>
    public class VA02ModelReq : GSFunction.Models.UploadFileModel
    {
        public VA02 VA02 { get; set; }
        public List<string> FileID { get; set; }
        public List<ZaltaNia.Comon.UploadImage> UploadImages { get; set; }
    }

    public class VA02EmailModel
    {
        /// <summary>
        /// Validation fails when VA02Request or EmailTo is missing; HeaderID and Subject are
        /// optional.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public VA02Header VA02Request { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
