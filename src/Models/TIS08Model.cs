/*
 * Holds the data shapes for TIS08 records. TIS08 is a response text from a named user and entity,
 * and it has no TLP id. The search and result models each carry one TIS08Header, a list of them
 * and a GSCustomTable. The upload request wraps a TIS08 together with string file ids and uploaded
 * images.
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
	public class TIS08 {
		public Nullable<int> ID { get; set; }
		/// <summary>
		/// This is a plain int that reads 0 when not supplied, unlike the nullable ID above it.
		/// </summary>
		public int UserID { get; set; }
		public string UserName { get; set; }
		public string EntityName { get; set; }
		public string Email { get; set; }
		public string Response { get; set; }
		public IEnumerable<FilesHeader> TIS08FileRespList { get; set; }
	}

	public class TIS08SearchModel : SearchModelBase
	{
		//Search Object
		public TIS08Header TIS08 { get; set; }
		public IEnumerable<TIS08Header> TIS08List { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}
	public class TIS08Model : SearchResultModelBase
	{
		public TIS08Header TIS08 { get; set; }
		public IEnumerable<TIS08Header> TIS08List { get; set; }
		public int? HeaderID { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}

	public class TIS08ModelReq : UploadFileModel
	{
		public TIS08 TIS08 { get; set; }
		public List<string> FileID { get; set; }
		public List<UploadImage> UploadImages { get; set; }
	}
}
