/*
 * Holds the data shapes for TIS01 records, plus a general TISModel. TIS01 is the form data: user
 * and entity, confidence, importance and TLP ids, a source, a description, notes and two int
 * flags. The search and result models pair one TIS01Header with a list of them and a
 * GSCustomTable. TISModel carries a ServiceReqResponse in place of a header. The upload request
 * wraps a TIS01 with file ids and images.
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
	public class TIS01
	{
		/// <summary>
		/// This is nullable, so ID can be null, while UserID and every other int field reads 0 when
		/// absent.
		/// </summary>
		public Nullable<int> ID { get; set; }
		public int UserID { get; set; }
		public string UserName { get; set; }
		public string EntityName { get; set; }
		public string Email { get; set; }
		public int ConfidenceId { get; set; }
		public int ImportanceId { get; set; }
		public string Source { get; set; }
		public string TISDescription { get; set; }
		public string Notes { get; set; }
		public int TLPId { get; set; }
		/// <summary>
		/// These two flags are held as ints rather than bools, so the type does not limit them to 0
		/// and 1.
		/// </summary>
		public int VulnerabilityInSharedInformation { get; set; }
		public int RelatedIncidentAtEntity { get; set; }
		public IEnumerable<FilesHeader> TIS01FileRespList { get; set; }
	}

	public class TIS01SearchModel : SearchModelBase
	{
		//Search Object
		public TIS01Header TIS01 { get; set; }
		public IEnumerable<TIS01Header> TIS01List { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}
	public class TIS01Model : SearchResultModelBase
	{
		public TIS01Header TIS01 { get; set; }
		public IEnumerable<TIS01Header> TIS01List { get; set; }
		public int? HeaderID { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}
	/// <summary>
	/// This model has no header or list. It holds only a ServiceReqResponse, an optional header id
	/// and the table.
	/// </summary>
	public class TISModel : SearchResultModelBase
	{
		public ServiceReqResponse Response { get; set; }
		public int? HeaderID { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}

	public class TIS01ModelReq : UploadFileModel
	{
		public TIS01 TIS01 { get; set; }
		public List<string> FileID { get; set; }
		public List<UploadImage> UploadImages { get; set; }
	}
}
