/*
 * Plain data shapes for FYA_EXT05 records, with no logic of their own: a search model and a result
 * model that both hold one header, a header list and a custom table, an upload request that wraps
 * an FYA_EXT05 with file IDs and images, and an email model.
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
    public class FYA_EXT05SearchModel : SearchModelBase
    {
        public FYA_EXT05Header FYA_EXT05 { get; set; }

        public IEnumerable<FYA_EXT05Header> FYA_EXT05List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public FYA_EXT05SearchModel()
        { }
    }

    public class FYA_EXT05Model : SearchResultModelBase
    {
        public FYA_EXT05Header FYA_EXT05 { get; set; }


        public IEnumerable<FYA_EXT05Header> FYA_EXT05List { get; set; }

        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class FYA_EXT05ModelReq : UploadFileModel
    {
        public FYA_EXT05 FYA_EXT05 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class FYA_EXT05EmailModel
    {
        /// <summary>
        /// Required fails validation when this header is null; on EmailTo it also rejects empty or
        /// whitespace-only text, while HeaderID and Subject may be left out.
        /// </summary>
        [Required]
        public FYA_EXT05Header FYA_EXT05Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
