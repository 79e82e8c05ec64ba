/*
 * Data shapes for IS03, whose entity carries only an ID, a UserID and a FilesHeader list; a
 * request type wraps it with FileID and UploadImages lists, and search, result and email types are
 * built on IS03Header.
 */
using ZaltaNia.Comon;
using System.Collections.Generic;
using System.Web;
using Ivanti.BusinessEntites;
using System.ComponentModel.DataAnnotations;
using GSFunction.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using GSFunction.BussinessEntities;

namespace ZaltaNia.Models
{
    public class IS03
    {
        /// <summary>
        /// ID and UserID are plain ints and read as 0 when not supplied.
        /// </summary>
        public int ID { get; set; }
        public int UserID { get; set; }

        public IEnumerable<FilesHeader> IS03FileRespList { get; set; }
    }

    public class IS03SearchModel : SearchModelBase
    {
        public IS03Header IS03 { get; set; }

        public IEnumerable<IS03Header> IS03List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public IS03SearchModel()
        { }
    }

    public class IS03Model : SearchResultModelBase
    {
        public IS03Header IS03 { get; set; }


        public IEnumerable<IS03Header> IS03List { get; set; }

        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class IS03ModelReq : UploadFileModel
    {
        public IS03 IS03 { get; set; }
        /// <summary>
        /// String IDs kept apart from the UploadImages objects; both lists are null unless code
        /// assigns them.
        /// </summary>
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class IS03EmailModel
    {
        [Required]
        public IS03Header IS03Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
