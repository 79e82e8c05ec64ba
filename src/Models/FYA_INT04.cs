/*
 * Data shapes for FYA_INT04, whose entity holds analyst, team leader and closing notes plus a
 * ClosureReasonId; a request type wraps that entity with FileID and UploadImages lists, and
 * search, result and email types are built on FYA_INT04Header.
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
    public class FYA_INT04
    {
        public int ID { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// Non-nullable, so a request that omits the reason arrives with 0, which can't be told
        /// apart from an explicit 0.
        /// </summary>
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
    }

    public class FYA_INT04SearchModel : SearchModelBase
    {
        public FYA_INT04Header FYA_INT04 { get; set; }

        public IEnumerable<FYA_INT04Header> FYA_INT04List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public FYA_INT04SearchModel()
        { }
    }

    public class FYA_INT04Model : SearchResultModelBase
    {
        public FYA_INT04Header FYA_INT04 { get; set; }


        public IEnumerable<FYA_INT04Header> FYA_INT04List { get; set; }

        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class FYA_INT04ModelReq : UploadFileModel
    {
        public FYA_INT04 FYA_INT04 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class FYA_INT04EmailModel
    {
        /// <summary>
        /// Both Required members must be present for validation to pass; an empty or whitespace
        /// EmailTo string counts as missing.
        /// </summary>
        [Required]
        public FYA_INT04Header FYA_INT04Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
