/*
 * Holds the data shapes for TIS03 records. TIS03 has the same fields as TIS02: confidence,
 * importance and TLP ids, a source, a description and notes. The search and result models each
 * pair one TIS03Header with a list of them and a GSCustomTable. The upload request wraps a TIS03
 * with string file ids and uploaded images.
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
	public class TIS03 {
		/// <summary>
		/// This is nullable, so ID can be left unset, while the int id fields below read 0 when
		/// they are absent.
		/// </summary>
		public Nullable<int> ID { get; set; }
		public string UserName { get; set; }
		public string Email { get; set; }
		public int ConfidenceId { get; set; }
		public int ImportanceId { get; set; }
		public string Source { get; set; }
		public string TISDescription { get; set; }
		public string Notes { get; set; }
		public int TLPId { get; set; }
		public IEnumerable<FilesHeader> TIS03FileRespList { get; set; }
	}

	public class TIS03SearchModel : SearchModelBase
	{
		//Search Object
		public TIS03Header TIS03 { get; set; }
		public IEnumerable<TIS03Header> TIS03List { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}
	public class TIS03Model : SearchResultModelBase
	{
		public TIS03Header TIS03 { get; set; }
		public IEnumerable<TIS03Header> TIS03List { get; set; }
		public int? HeaderID { get; set; }
		public GSCustomTable CustomTable { get; set; }
	}

	public class TIS03ModelReq : UploadFileModel
	{
		public TIS03 TIS03 { get; set; }
		public List<string> FileID { get; set; }
		public List<UploadImage> UploadImages { get; set; }
	}
}
