/*
 * Data shapes for FYA_INT03, whose entity holds only an ID and a MoreInformationResponse text; a
 * request type wraps it with FileID and UploadImages lists, while the search, result and email
 * types are built on FYA_INT03Header.
 */
using ZaltaNia.Comon;
using System.Collections.Generic;
using System.Web;
using Ivanti.BusinessEntites;
using System.ComponentModel.DataAnnotations;
using GSFunction.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZaltaNia.Models
{
    public class FYA_INT03
    {
        /// <summary>
        /// A plain int, so an entity built without an ID keeps 0 here.
        /// </summary>
        public int ID { get; set; }
        public string MoreInformationResponse { get; set; }
    }

    public class FYA_INT03SearchModel : SearchModelBase
    {
        public FYA_INT03Header FYA_INT03 { get; set; }

        public IEnumerable<FYA_INT03Header> FYA_INT03List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public FYA_INT03SearchModel()
        { }
    }

    public class FYA_INT03Model : SearchResultModelBase
    {
        public FYA_INT03Header FYA_INT03 { get; set; }


        public IEnumerable<FYA_INT03Header> FYA_INT03List { get; set; }

        /// <summary>
        /// Unlike the entity's ID, this is nullable and stays null when not set.
        /// </summary>
        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class FYA_INT03ModelReq : UploadFileModel
    {
        public FYA_INT03 FYA_INT03 { get; set; }
        /// <summary>
        /// FileID holds string identifiers apart from the UploadImages objects; both lists stay
        /// null unless code assigns them.
        /// </summary>
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class FYA_INT03EmailModel
    {
        [Required]
        public FYA_INT03Header FYA_INT03Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
