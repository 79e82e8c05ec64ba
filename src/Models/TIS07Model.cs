/*
 * Holds the data shapes for TIS07 records, where the form data is a request for more information
 * with an SLA and a TLP id. TIS07 has no file list, but its upload request still takes file ids
 * and images. The search and result models pair one TIS07Header with a list of them and a
 * GSCustomTable.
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
	public class TIS07 {
		public Nullable<int> ID { get; set; }
		public string UserName { get; set; }
		public string Email { get; set; }
		public string RequestMoreInformation { get; set; }
		/// <summary>
		/// This is a plain DateTime, so when it is never set it holds DateTime.MinValue rather than
		/// null.
		/// </summary>
		public DateTime SLA { get; set; }
		public int TLPId { get; set; }
	}

	public class TIS07SearchModel : SearchModelBase
	{
		//Search Object
		public TIS07Header TIS07 { get; set; }
		public IEnumerable<TIS07Header> TIS07List { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}
	public class TIS07Model : SearchResultModelBase
	{
		public TIS07Header TIS07 { get; set; }
		public IEnumerable<TIS07Header> TIS07List { get; set; }
		public int? HeaderID { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}

	public class TIS07ModelReq : UploadFileModel
	{
		public TIS07 TIS07 { get; set; }
		public List<string> FileID { get; set; }
		public List<UploadImage> UploadImages { get; set; }
	}
}
