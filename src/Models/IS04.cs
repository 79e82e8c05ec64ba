/*
 * Data shapes for IS04, whose entity records an ID, a UserID, an email, follow-up notes and an SLA
 * date; the request type wraps it with FileID and UploadImages, and search, result and email types
 * are built on IS04Header.
 */
using ZaltaNia.Comon;
using System;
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
    public class IS04
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public string Email { get; set; }
        public string FollowUpNotes { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an SLA not supplied reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime SLA { get; set; }
    }

    public class IS04SearchModel : SearchModelBase
    {
        public IS04Header IS04 { get; set; }

        public IEnumerable<IS04Header> IS04List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public IS04SearchModel()
        { }
    }

    public class IS04Model : SearchResultModelBase
    {
        public IS04Header IS04 { get; set; }


        public IEnumerable<IS04Header> IS04List { get; set; }

        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class IS04ModelReq : UploadFileModel
    {
        public IS04 IS04 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class IS04EmailModel
    {
        /// <summary>
        /// Both Required members must be set before validation passes; EmailTo rejects empty or
        /// whitespace text.
        /// </summary>
        [Required]
        public IS04Header IS04Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
