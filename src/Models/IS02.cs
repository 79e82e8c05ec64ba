/*
 * Data shapes for IS02, whose entity holds an ID, a UserID, a PeriodicUpdate text and a
 * FilesHeader list; the request type pairs it with FileID and UploadImages, and the search, result
 * and email types are built on IS02Header.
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
    public class IS02
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public string PeriodicUpdate { get; set; }

        /// <summary>
        /// Null until assigned, since no initializer sets an empty list.
        /// </summary>
        public IEnumerable<FilesHeader> IS02FileRespList { get; set; }
    }

    public class IS02SearchModel : SearchModelBase
    {
        public IS02Header IS02 { get; set; }

        public IEnumerable<IS02Header> IS02List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public IS02SearchModel()
        { }
    }

    public class IS02Model : SearchResultModelBase
    {
        public IS02Header IS02 { get; set; }


        public IEnumerable<IS02Header> IS02List { get; set; }

        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class IS02ModelReq : UploadFileModel
    {
        public IS02 IS02 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class IS02EmailModel
    {
        /// <summary>
        /// Required applies to this header and to EmailTo, and EmailTo also fails when empty or
        /// whitespace; Subject and HeaderID may be null.
        /// </summary>
        [Required]
        public IS02Header IS02Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
