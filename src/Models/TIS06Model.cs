/*
 * Holds the data shapes for TIS06 records. TIS06 is the form data, naming a user id and name, an
 * entity and an email, with an incident flag, details, notes and a TLP id. The search and result
 * models pair one TIS06Header with a list of them and a GSCustomTable. The upload request wraps a
 * TIS06 together with file ids and uploaded images.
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
	public class TIS06 {
		public Nullable<int> ID { get; set; }
		/// <summary>
		/// This is a plain int, so a missing UserID reads 0, while ID above can stay null.
		/// </summary>
		public int UserID { get; set; }
		public string UserName { get; set; }
		public string EntityName { get; set; }
		public string Email { get; set; }
		public int IncedentDetected { get; set; }
		public string Details { get; set; }
		public string Notes { get; set; }
		public int TLPId { get; set; }
		public IEnumerable<FilesHeader> TIS06FileRespList { get; set; }
	}

	public class TIS06SearchModel : SearchModelBase
	{
		//Search Object
		public TIS06Header TIS06 { get; set; }
		public IEnumerable<TIS06Header> TIS06List { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}
	public class TIS06Model : SearchResultModelBase
	{
		public TIS06Header TIS06 { get; set; }
		public IEnumerable<TIS06Header> TIS06List { get; set; }
		public int? HeaderID { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}

	public class TIS06ModelReq : UploadFileModel
	{
		public TIS06 TIS06 { get; set; }
		public List<string> FileID { get; set; }
		public List<UploadImage> UploadImages { get; set; }
	}
}
