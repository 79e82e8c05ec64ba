/*
 * Holds the data shapes for TIS05 records. TIS05 is the form data, with confidence and importance
 * ids, a threat-intelligence text, an int feedback value, an optional SLA time, notes, a TLP id
 * and an assigned-entities id. The search and result models each carry one TIS05Header, a list of
 * them and a GSCustomTable. The upload request wraps a TIS05 with file ids and images.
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
	public class TIS05 {
		public Nullable<int> ID { get; set; }
		public string UserName { get; set; }
		public int ConfidenceId { get; set; }
		public int ImportanceId { get; set; }
		public string ThreatIntelligence { get; set; }
		public int FeedBack { get; set; }
		/// <summary>
		/// This is nullable, so a record can have no SLA. TIS07 instead uses a plain DateTime,
		/// which cannot be null.
		/// </summary>
		public Nullable<DateTime> SLA { get; set; }
		public string Notes { get; set; }
		public int TLPId { get; set; }
		public int AssignedEntitesId { get; set; }
		public IEnumerable<FilesHeader> TIS05FileRespList { get; set; }
	}

	public class TIS05SearchModel : SearchModelBase
	{
		//Search Object
		public TIS05Header TIS05 { get; set; }
		public IEnumerable<TIS05Header> TIS05List { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}
	public class TIS05Model : SearchResultModelBase
	{
		public TIS05Header TIS05 { get; set; }
		public IEnumerable<TIS05Header> TIS05List { get; set; }
		public int? HeaderID { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}

	public class TIS05ModelReq : UploadFileModel
	{
		public TIS05 TIS05 { get; set; }
		public List<string> FileID { get; set; }
		public List<UploadImage> UploadImages { get; set; }
	}
}
