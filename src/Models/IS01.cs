/*
 * Data shapes for IS01 incident records: a wide entity of reporter, incident, handling and
 * classification fields with a FilesHeader list, a request type that wraps the entity with FileID
 * and UploadImages, and search, result and email types built on IS01Header. The entity mixes plain
 * int and DateTime fields with nullable int IDs, so absent input shows up as 0 or
 * DateTime.MinValue for the former and as null for the latter.
 */
using ZaltaNia.Comon;
using System;
using System.Collections.Generic;
using System.Web;
using Ivanti.BusinessEntites;
using System.ComponentModel.DataAnnotations;
using GSFunction.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GSFunction.BussinessEntities;

namespace ZaltaNia.Models
{
    public class IS01
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }

        public string EntityName { get; set; }

        public string Email { get; set; }

        public string IncidentInformation { get; set; }

        public int IncidentTypeId { get; set; }

        /// <summary>
        /// Date and time are held in two separate DateTime properties; each carries a full date and
        /// time, so code reading either one must take the part it needs.
        /// </summary>
        public DateTime IncidentDate { get; set; }

        public DateTime IncidentTime { get; set; }

        public int IncidentHandled { get; set; }

        public DateTime HandlingTime { get; set; }

        /// <summary>
        /// From here through AttackStatusId every ID is nullable, so an unset one stays null
        /// instead of 0.
        /// </summary>
        public int? CybersecurityIncidentCalculator { get; set; }

        public int? ServiceProviderClassificationId { get; set; }

        public int? ImpactedServiceId { get; set; }

        public int? SophisticationAttackId { get; set; }

        public int? ImpactTypeCompromiseId { get; set; }

        public int? ImpactTypeDataLeakageId { get; set; }


        public int? ImpactTypeReputationId { get; set; }

        public int? ImpactTypeDisruptionId { get; set; }

        public int? ImpactTypeDestructionId { get; set; }


        public int? ImpactAssetId { get; set; }

        public int? PublishedExternallyId { get; set; }

        public int? RootCauseId { get; set; }

        public int? AttackStatusId { get; set; }
        /// <summary>
        /// TotalScore is a plain settable value; nothing in this class derives it from the
        /// classification IDs above.
        /// </summary>
        public int TotalScore { get; set; }
        public int ImpactIncidentId { get; set; }
        public int ImpactTypeId { get; set; }
        public string EntitesInformed { get; set; }
        /// <summary>
        /// An int flag kept beside the DamagedSystem text; neither property depends on the other
        /// here.
        /// </summary>
        public int IsDamagedSystem { get; set; }
        public string DamagedSystem { get; set; }
        public string ActionAlreadyTaken { get; set; }
        public string Iocs { get; set; }

        public IEnumerable<FilesHeader> IS01FileRespList { get; set; }
    }

    public class IS01SearchModel : SearchModelBase
    {
        public IS01Header IS01 { get; set; }

        public IEnumerable<IS01Header> IS01List { get; set; }
        public GSCustomTable CustomTable { get; set; }

        public IS01SearchModel()
        { }
    }

    public class IS01Model : SearchResultModelBase
    {
        public IS01Header IS01 { get; set; }


        public IEnumerable<IS01Header> IS01List { get; set; }

        public int? HeaderID { get; set; }

        public GSCustomTable CustomTable { get; set; }
    }

    public class IS01ModelReq : UploadFileModel
    {
        public IS01 IS01 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }


    }

    public class IS01EmailModel
    {
        [Required]
        public IS01Header IS01Request { get; set; }
        [Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }

        public string Subject { get; set; }
    }
}
