/*
 * Data shapes for FYI_INT02; the entity keeps analyst, team leader and closing notes and a
 * ClosureReasonId, the request type adds FileID and UploadImages lists to it, and the search,
 * result and email types are built on FYI_INT02Header.
 */
using ZaltaNia.Comon;
using System.Collections.Generic;
using System.Web;
using Ivanti.BusinessEntites;
using System.ComponentModel.DataAnnotations;
using GSFunction.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZaltaNia.Models
{
    public class FYI_INT02
    {
        public int ID { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// Plain int, so an omitted reason arrives as 0 and can't be told apart from a sent 0.
        /// </summary>
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
    }

    public class FYI_INT02SearchModel : SearchModelBase
    {
        public FYI_INT02Header FYI_INT02 { get; set; }

        public IEnumerable<FYI_INT02Header> FYI_INT02List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public FYI_INT02SearchModel()
        { }
    }

    public class FYI_INT02Model : SearchResultModelBase
    {
        public FYI_INT02Header FYI_INT02 { get; set; }


        public IEnumerable<FYI_INT02Header> FYI_INT02List { get; set; }

        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class FYI_INT02ModelReq : UploadFileModel
    {
        public FYI_INT02 FYI_INT02 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class FYI_INT02EmailModel
    {
        /// <summary>
        /// Validation fails when this header is null or when EmailTo is null, empty or whitespace.
        /// </summary>
        [Required]
        public FYI_INT02Header FYI_INT02Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
