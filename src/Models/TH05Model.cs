/*
 * Holds the data shapes for TH05 records. TH05 is the form data, covering an employee name, a
 * summary, int flags and IoCs details. The search and result models each carry one TH05Header, a
 * list of them and a GSCustomTable. The upload request wraps a TH05 with string file ids and
 * uploaded images. There is no logic here, only properties.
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
    public class TH05 {
        public int ID { get; set; }
        public string EmployeeName { get; set; }
        public string Summary { get; set; }
        /// <summary>
        /// Both of these flags are ints, not bools, and they default to 0 when not supplied.
        /// </summary>
        public int IncedentDetected { get; set; }
        public int IoCsAvailable { get; set; }
        /// <summary>
        /// This is nullable, unlike the ints around it, so an absent type stays null rather than
        /// becoming 0.
        /// </summary>
        public int? IoCsTypeId { get; set; }
        public string IoCsText { get; set; }
        public string Details { get; set; }
        public int TLPId { get; set; }
        public IEnumerable<FilesHeader> TH05FileRespList { get; set; }
    }
    public class TH05SearchModel : SearchModelBase
    {
        //Search Object
        public TH05Header TH05 { get; set; }
        public IEnumerable<TH05Header> TH05List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class TH05Model : SearchResultModelBase
    {
        public TH05Header TH05 { get; set; }
        public IEnumerable<TH05Header> TH05List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }

    public class TH05ModelReq : UploadFileModel
    {
        public TH05 TH05 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages  { get; set; }

}
}
