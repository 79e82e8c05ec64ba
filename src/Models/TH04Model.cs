/*
 * Holds the data shapes for TH04 records. TH04 is the form data, and it also carries an
 * assigned-entities id. The search and result models each pair one TH04Header with a list of them
 * and a GSCustomTable. The upload request joins a TH04 with string file ids and uploaded images.
 * These are data holders only and run no validation.
 */
using GSFunction.BussinessEntities;
using GSFunction.Models;
using Quamenia.BusinessEntites;
using ZaltaNia.Comon;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace ZaltaNia.Models
{
    public class TH04 {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string ThreatHuntingHypothesis { get; set; }
        public string ThreatExecutionLogic { get; set; }
        public string ThreatDetectingLogic { get; set; }
        public string Details { get; set; }
        public int TLPId { get; set; }
        /// <summary>
        /// Like TLPId, this is a plain int, so it reads 0 when the input leaves it out.
        /// </summary>
        public int AssignedEntitesId { get; set; }
        public IEnumerable<FilesHeader> TH04FileRespList { get; set; }
    }
    public class TH04SearchModel : SearchModelBase
    {
        //Search Object
        public TH04Header TH04 { get; set; }
        public IEnumerable<TH04Header> TH04List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class TH04Model : SearchResultModelBase
    {
        public TH04Header TH04 { get; set; }
        public IEnumerable<TH04Header> TH04List { get; set; }
        /// <summary>
        /// This is null when no header id is given.
        /// </summary>
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class TH04ModelReq : UploadFileModel
    {
        public TH04 TH04 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
}
