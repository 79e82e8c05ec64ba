/*
 * Models for TIS09. TIS09 holds the submitted fields and the list of response files. The search
 * model carries a filter header and a result list on top of SearchModelBase paging. The result
 * model adds a HeaderID. The request model wraps a posted TIS09 with uploaded file ids and images,
 * the same shape from which the controllers pass FileID to the attach call. The email model pairs
 * a header with a recipient.
 */
using GSFunction.BussinessEntities;
using System.Collections.Generic;

namespace ZaltaNia.Models
{
    public class TIS09
    {
        /// <summary>
        /// Nullable, so a new record can be posted before it has an id.
        /// </summary>
        public int? ID { get; set; }
        public string UserName { get; set; }
        public string Response { get; set; }
        public IEnumerable<FilesHeader> TIS09FileRespList { get; set; }
    }
    public class TIS09SearchModel : ZaltaNia.Comon.SearchModelBase
    {
        public TIS09Header TIS09 { get; set; }
        public IEnumerable<TIS09Header> TIS09List { get; set; }
        public GSFunction.Models.GSCustomTable CustomTable { get; set; }
    }
    public class TIS09Model : ZaltaNia.Comon.SearchResultModelBase
    {
        public TIS09Header TIS09 { get; set; }
        public IEnumerable<TIS09Header> TIS09List { get; set; }
        public int? HeaderID { get; set; }
        public GSFunction.Models.GSCustomTable CustomTable { get; set; }
    }
    public class TIS09ModelReq : GSFunction.Models.UploadFileModel
    {
        public TIS09 TIS09 { get; set; }
        public List<string> FileID { get; set; }
        public List<ZaltaNia.Comon.UploadImage> UploadImages { get; set; }
    }

    public class TIS09EmailModel
    {
        /// <summary>
        /// Validation fails when TIS09Request or EmailTo is missing; HeaderID and Subject are
        /// optional.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public TIS09Header TIS09Request { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
