/*
 * Holds the data shapes for TIS04 records, where the form data is only a nullable ID and a
 * feedback string. The search and result models pair one TIS04Header with a list of them and a
 * GSCustomTable. The upload request still carries file ids and images beside the TIS04.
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
	public class TIS04 {
		public Nullable<int> ID { get; set; }
		public string TIPFeedBack { get; set; }
	}

	public class TIS04SearchModel : SearchModelBase
	{
		//Search Object
		public TIS04Header TIS04 { get; set; }
		public IEnumerable<TIS04Header> TIS04List { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}
	public class TIS04Model : SearchResultModelBase
	{
		public TIS04Header TIS04 { get; set; }
		public IEnumerable<TIS04Header> TIS04List { get; set; }
		public int? HeaderID { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}

	public class TIS04ModelReq : UploadFileModel
	{
		public TIS04 TIS04 { get; set; }
		public List<string> FileID { get; set; }
		public List<UploadImage> UploadImages { get; set; }
	}
}
