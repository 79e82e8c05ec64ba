/*
 * Defines the models for the TH01 step, which records a submitter's identity, a hypothesis with
 * execution and detection logic, details, a TLP key and a list of file headers. It has search and
 * result models over TH01Header and a request model that adds files and images to TH01.
 */
using GSFunction.BussinessEntities;
using GSFunction.Models;
using Ivanti.Service;
using Ivanti.BusinessEntites;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class TH01
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string EntityName { get; set; }
        public string Email { get; set; }
        public string ThreatHuntingHypothesis { get; set; }
        public string ThreatExecutionLogic { get; set; }
        public string ThreatDetectingLogic { get; set; }
        public string Details { get; set; }
        /// <summary>
        /// TLPId is a non-nullable int, so a TH01 built without it holds 0.
        /// </summary>
        public int TLPId { get; set; }
        public IEnumerable<FilesHeader> TH01FileRespList { get; set; }



    }

    public class TH01SearchModel : SearchModelBase
    {
        public TH01Header TH01 { get; set; }
        public IEnumerable<TH01Header> TH01List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class TH01Model : SearchResultModelBase
    {
        public TH01Header TH01 { get; set; }
        public IEnumerable<TH01Header> TH01List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    public class TH01ModelReq : UploadFileModel
    {
        /// <summary>
        /// Wraps the plain TH01 rather than TH01Header, together with the FileID strings and the
        /// UploadImages list.
        /// </summary>
        public TH01 TH01 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
}
