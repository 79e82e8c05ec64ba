/*
 * Holds the data shapes for TH06 records. TH06 carries the analyst and team leader notes, the
 * closure data and int flags. Unlike the other shapes, TH06 has no file list of its own, but its
 * upload request still takes file ids and images. The search and result models pair one TH06Header
 * with a list of them and a GSCustomTable.
 */
using GSFunction.Models;
using Quamenia.BusinessEntites;
using ZaltaNia.Comon;
using System;
using System.Collections.Generic;
using System.Web;

namespace ZaltaNia.Models
{
    public class TH06
    {
        public int ID { get; set; }
        public  int ThreatHuntingRequired { get;set;}
        /// <summary>
        /// This is the only nullable flag here, so it can stay unset while the int flags fall back
        /// to 0.
        /// </summary>
        public int? ThreatIdentified { get; set; }
        public int IncedentDetected { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
    }
    public class TH06SearchModel : SearchModelBase
    {
        //Search Object
        public TH06Header TH06 { get; set; }
        public IEnumerable<TH06Header> TH06List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class TH06Model : SearchResultModelBase
    {
        public TH06Header TH06 { get; set; }
        public IEnumerable<TH06Header> TH06List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class TH06ModelReq : UploadFileModel
    {
        public TH06 TH06 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
}
