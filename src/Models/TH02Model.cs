/*
 * Holds the data shapes for TH02 records. TH02 is the entered form data. The search model and the
 * result model each pair one TH02Header with a list of them and a GSCustomTable. The upload
 * request wraps a TH02 together with file ids and uploaded images. The classes only hold values
 * and run no checks of their own.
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
    public class TH02 {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string ThreatHuntingHypothesis { get; set; }
        public string ThreatExecutionLogic { get; set; }
        public string ThreatDetectingLogic { get; set; }
        public string Details { get; set; }
        /// <summary>
        /// This is a plain int, so a TLPId left out of the bound input stays 0.
        /// </summary>
        public int TLPId { get; set; }
        public IEnumerable<FilesHeader> TH02FileRespList { get; set; }
    }
    public class TH02SearchModel : SearchModelBase
    {
        //Search Object
        public TH02Header TH02 { get; set; }
        public IEnumerable<TH02Header> TH02List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class TH02Model : SearchResultModelBase
    {
        public TH02Header TH02 { get; set; }
        public IEnumerable<TH02Header> TH02List { get; set; }
        /// <summary>
        /// This is null when no header id comes with the result.
        /// </summary>
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class TH02ModelReq : UploadFileModel
    {
        public TH02 TH02 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
}
