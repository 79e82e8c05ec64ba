using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;
using GSFunction.BussinessEntities;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Editable MNTR02 record carried by MNTR02ModelReq. Searches use MNTR02Header instead.
    /// </summary>
    public class MNTR02
    {
        /// <summary>
        /// ID is non-nullable and binds as 0 when absent.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// UserID is a non-nullable int, so a missing user binds as 0 rather than null.
        /// </summary>
        public int UserID { get; set; }
        /// <summary>
        /// Attached file list. It stays null unless it is assigned, so guard it before iterating.
        /// </summary>
        public IEnumerable<FilesHeader> MNTR02FileRespList { get; set; }
    }

    /// <summary>
    /// This Model Class for MNTR02SearchModel
    /// </summary>
    public class MNTR02SearchModel : SearchModelBase
    {
        /// <summary>
        /// To hold MNTR02 dto object
        /// </summary>
        public MNTR02Header MNTR02 { get; set; }

        /// <summary>
        /// To hold list of MNTR02 to display as a grid
        /// </summary>
        public IEnumerable<MNTR02Header> MNTR02List { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for MNTR02Model based on MNTR02 id
    /// </summary>
    public class MNTR02Model : SearchResultModelBase
    {
        /// <summary>
        /// To hold MNTR02 Header Dto object
        /// </summary>
        public MNTR02Header MNTR02 { get; set; }

        ///// <summary>
        ///// To hold list of MNTR02 Header and Child information to display as a grid
        ///// </summary>
        public IEnumerable<MNTR02Header> MNTR02List { get; set; }

        /// <summary>
        /// To hold MNTR02 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold custom GSTable object
        /// </summary>
        public GSCustomTable CustomTable { get; set; }
    }

    /// <summary>
    /// This Model Class for MNTR02ModelReq based on MNTR02 id
    /// </summary>
    public class MNTR02ModelReq : UploadFileModel
    {
        /// <summary>
        /// To hold MNTR02 object
        /// </summary>
        public MNTR02 MNTR02 { get; set; }

        /// <summary>
        /// Image File upload vise
        /// </summary>
        public List<string> FileID { get; set; }

        /// <summary>
        /// To hold Grig Line Images
        /// </summary>
        public List<UploadImage> UploadImages { get; set; }
    }

    /// <summary>
    /// This Model Class for MNTR02EmailModel based on MNTR02 id
    /// </summary>
    public class MNTR02EmailModel
    {
        /// <summary>
        /// To hold Header record
        /// </summary>
        [Required]
        public MNTR02Header MNTR02Request { get; set; }

        /// <summary>
        /// Email To
        /// </summary>
        [Required]
        public string EmailTo { get; set; }

        /// <summary>
        /// To hold MNTR02 Header record id
        /// </summary>
        public int? HeaderID { get; set; }

        /// <summary>
        /// To hold Subject
        /// </summary>
        public string Subject { get; set; }
    }
}
