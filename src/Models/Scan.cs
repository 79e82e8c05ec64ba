/*
 * Defines the models for three steps, Scan01 to Scan03. Each step has a plain field class, a
 * search model and a result model over the step's header type, a request model that joins the
 * plain class with file identifiers and uploaded images, and an email model. Scan01 records a
 * requester's name, organisation, mobile number, email, TLP key, notes and an assigned entity key.
 * Scan02 adds a rejection note, and Scan03 closes with analyst, team leader and closing notes. All
 * three plain classes carry a list of file headers.
 */
using GSFunction.BussinessEntities;
using GSFunction.Models;
using Ivanti.Service;
using Ivanti.BusinessEntites;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class Scan01
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Org and MobileNumber are free text, and Scan01 has no UserID field, so the requester is
        /// described only by these text fields.
        /// </summary>
        public string Org { get; set; }
        public string MobileNumber { get; set; }
        public string Email { get; set; }
        public int TLPId { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// AssignedEntitesId is a plain int, so a Scan01 created without it holds 0.
        /// </summary>
        public int AssignedEntitesId { get; set; }
        public IEnumerable<FilesHeader> Scan01FileRespList { get; set; }



    }

    public class Scan01SearchModel : SearchModelBase
    {
        public Scan01Header Scan01 { get; set; }
        public IEnumerable<Scan01Header> Scan01List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class Scan01Model : SearchResultModelBase
    {
        public Scan01Header Scan01 { get; set; }
        public IEnumerable<Scan01Header> Scan01List { get; set; }
        /// <summary>
        /// Nullable, so the result model can be built without a header key while Scan01 still holds
        /// the full header.
        /// </summary>
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    public class Scan01ModelReq : UploadFileModel
    {
        public Scan01 Scan01 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class Scan01EmailModel
    {
        [Required]
        public Scan01Header Scan01Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

    public class Scan02
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// Besides its key, Scan02 carries only a user key, one note and its file header list.
        /// </summary>
        public string EntityScopeRejectionNotes { get; set; }
        public IEnumerable<FilesHeader> Scan02FileRespList { get; set; }



    }

    public class Scan02SearchModel : SearchModelBase
    {
        public Scan02Header Scan02 { get; set; }
        public IEnumerable<Scan02Header> Scan02List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class Scan02Model : SearchResultModelBase
    {
        public Scan02Header Scan02 { get; set; }
        public IEnumerable<Scan02Header> Scan02List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    public class Scan02ModelReq : UploadFileModel
    {
        public Scan02 Scan02 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class Scan02EmailModel
    {
        /// <summary>
        /// Required makes DataAnnotations validation fail on a null header or an empty EmailTo;
        /// Subject is not checked by this model.
        /// </summary>
        [Required]
        public Scan02Header Scan02Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

    public class Scan03
    {
        public int ID { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// ClosureReasonId is non-nullable, so an instance without a reason holds 0.
        /// </summary>
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
        public IEnumerable<FilesHeader> Scan03FileRespList { get; set; }



    }

    public class Scan03SearchModel : SearchModelBase
    {
        public Scan03Header Scan03 { get; set; }
        public IEnumerable<Scan03Header> Scan03List { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class Scan03Model : SearchResultModelBase
    {
        public Scan03Header Scan03 { get; set; }
        public IEnumerable<Scan03Header> Scan03List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }



    }

    public class Scan03ModelReq : UploadFileModel
    {
        public Scan03 Scan03 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }

    }
    public class Scan03EmailModel
    {
        [Required]
        public Scan03Header Scan03Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

}
