/*
 * Data shapes for FYA_INT02: a small entity of user details and two free-text fields, a request
 * type that pairs it with FileID and UploadImages lists, search and result types built on
 * FYA_INT02Header, and an email type. None of them holds logic; they only carry values between the
 * code that fills them and the code that reads them.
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
    public class FYA_INT02
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string RequestMoreInformation { get; set; }
        public string Feedback { get; set; }
    }

    public class FYA_INT02SearchModel : SearchModelBase
    {
        public FYA_INT02Header FYA_INT02 { get; set; }

        public IEnumerable<FYA_INT02Header> FYA_INT02List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public FYA_INT02SearchModel()
        { }
    }

    public class FYA_INT02Model : SearchResultModelBase
    {
        public FYA_INT02Header FYA_INT02 { get; set; }


        public IEnumerable<FYA_INT02Header> FYA_INT02List { get; set; }

        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class FYA_INT02ModelReq : UploadFileModel
    {
        public FYA_INT02 FYA_INT02 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class FYA_INT02EmailModel
    {
        /// <summary>
        /// EmailTo fails Required validation on null, empty or whitespace text; HeaderID and
        /// Subject carry no attribute and may be left unset.
        /// </summary>
        [Required]
        public FYA_INT02Header FYA_INT02Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
