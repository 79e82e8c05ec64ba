/*
 * Data shapes for FYI_EXT02, whose entity carries analyst, team leader and closing notes with a
 * ClosureReasonId; the request type pairs it with FileID and UploadImages lists, and the search,
 * result and email types are built on FYI_EXT02Header. All members are plain auto-properties.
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
    public class FYI_EXT02
    {
        public int ID { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// A missing value binds to 0, not null, because the property is a plain int.
        /// </summary>
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
    }

    public class FYI_EXT02SearchModel : SearchModelBase
    {
        public FYI_EXT02Header FYI_EXT02 { get; set; }

        public IEnumerable<FYI_EXT02Header> FYI_EXT02List { get; set; }
        /// <summary>
        /// Left null by the empty constructor, like every other property declared in this class.
        /// </summary>
        public GSCustomTable CustomTable { get; set; }

        public FYI_EXT02SearchModel()
        { }
    }

    public class FYI_EXT02Model : SearchResultModelBase
    {
        public FYI_EXT02Header FYI_EXT02 { get; set; }


        public IEnumerable<FYI_EXT02Header> FYI_EXT02List { get; set; }

        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class FYI_EXT02ModelReq : UploadFileModel
    {
        public FYI_EXT02 FYI_EXT02 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class FYI_EXT02EmailModel
    {
        [Required]
        public FYI_EXT02Header FYI_EXT02Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// Optional; in this class only the request header and EmailTo carry Required.
        /// </summary>
        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
