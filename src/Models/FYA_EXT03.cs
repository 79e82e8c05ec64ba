/*
 * Declares FYA_EXT03, holding only an ID and one text field, together with search, result,
 * upload-request and email types that wrap either FYA_EXT03Header or FYA_EXT03.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ivanti.BusinessEntites;
using GSFunction.Models;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class FYA_EXT03
    {
        public int ID { get; set; }
        /// <summary>
        /// The only content field; an unbound string stays null.
        /// </summary>
        public string RequestMoreInformation { get; set; }
    }
    public class FYA_EXT03SearchModel : SearchModelBase
    {
        public FYA_EXT03Header FYA_EXT03 { get; set; }
        public IEnumerable<FYA_EXT03Header> FYA_EXT03List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FYA_EXT03Model : SearchResultModelBase
    {
        public FYA_EXT03Header FYA_EXT03 { get; set; }
        public IEnumerable<FYA_EXT03Header> FYA_EXT03List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FYA_EXT03ModelReq : UploadFileModel
    {
        public FYA_EXT03 FYA_EXT03 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class FYA_EXT03EmailModel
    {
        /// <summary>
        /// A null value here or in EmailTo fails validation.
        /// </summary>
        [Required]
        public FYA_EXT03Header FYA_EXT03Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        /// <summary>
        /// Nullable, so an email model can be built without a header ID; Subject is likewise
        /// optional.
        /// </summary>
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
