/*
 * Data shapes of the TIS screens, mostly in three layers: a Create request with the form's fields,
 * an Update request that adds a nullable ID, and a Header that extends the Update request with a
 * list of file replies. TIS01 has no Create layer, and its Update request declares every field
 * itself. TIS04 and TIS10 headers add no file list. TIS07's header repeats its fields instead of
 * inheriting them.
 */
using GSFunction.BussinessEntities;
using Ivanti.Service.BusinessEntites;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace ZaltaNia.Models
{
    // A TIS record as TISService reads it from the Ivanti server (ID = its ServiceReqNumber), and the
    // requests that create and update one; the files of a request go out as attachments, not fields.
    public class TIS01Header : UpdateTIS01Req
    {
        /// <summary>
        /// This list has no JsonIgnore, so unlike TIS01FileList it is written out when a header is
        /// serialized.
        /// </summary>
        public IEnumerable<FilesHeader> TIS01FileRespList { get; set; }
    }
    public class UpdateTIS01Req
    {
        /// <summary>
        /// Nullable, so a request whose ID is left unset serializes it as null rather than 0.
        /// </summary>
        public int? ID { get; set; }
        /// <summary>
        /// A plain int, so a value missing from the JSON leaves 0, not null.
        /// </summary>
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string EntityName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// ConfidenceId, ImportanceId and TLPId are non-nullable, so an absent value deserializes
        /// as 0.
        /// </summary>
        public int ConfidenceId { get; set; }
        public int ImportanceId { get; set; }
        public string Source { get; set; }
        public string TISDescription { get; set; }
        public string Notes { get; set; }
        public int TLPId { get; set; }
        public int VulnerabilityInSharedInformation { get; set; }
        public int RelatedIncidentAtEntity { get; set; }
        /// <summary>
        /// JsonIgnore works both ways in Newtonsoft.Json: a serialized request omits the images,
        /// and a deserialized one leaves this list null.
        /// </summary>
        [JsonIgnore]
        public List<Image> TIS01FileList { get; set; }
    }
    public class TIS02Header : UpdateTIS02Req
    {
        public IEnumerable<FilesHeader> TIS02FileRespList { get; set; }
    }
    /// <summary>
    /// It carries no ID. The Update subclass adds one, so an update has every create field plus ID.
    /// </summary>
    public class CreateTIS02Req
    {
        public string UserName { get; set; }
        public string Email { get; set; }
        public int ConfidenceId { get; set; }
        public int ImportanceId { get; set; }
        public string Source { get; set; }
        public string TISDescription { get; set; }
        public string Notes { get; set; }
        public int TLPId { get; set; }
        [JsonIgnore]
        public List<Image> TIS02FileList { get; set; }
    }
    public class UpdateTIS02Req : CreateTIS02Req
    {
        public int? ID { get; set; }
    }
    public class TIS03Header : UpdateTIS03Req
    {
        public IEnumerable<FilesHeader> TIS03FileRespList { get; set; }
    }
    /// <summary>
    /// It has the same fields as CreateTIS02Req, but the two types are unrelated, so a change to
    /// one does not reach the other.
    /// </summary>
    public class CreateTIS03Req
    {
        public string UserName { get; set; }
        public string Email { get; set; }
        public int ConfidenceId { get; set; }
        public int ImportanceId { get; set; }
        public string Source { get; set; }
        public string TISDescription { get; set; }
        public string Notes { get; set; }
        public int TLPId { get; set; }
        [JsonIgnore]
        public List<Image> TIS03FileList { get; set; }
    }
    public class UpdateTIS03Req : CreateTIS03Req
    {
        public int? ID { get; set; }
    }
    /// <summary>
    /// It adds nothing to UpdateTIS04Req, so unlike most headers it has no file list.
    /// </summary>
    public class TIS04Header : UpdateTIS04Req
    {
    }
    public class CreateTIS04Req
    {
        public string TIPFeedBack { get; set; }
    }
    public class UpdateTIS04Req : CreateTIS04Req
    {
        public int? ID { get; set; }
    }
    public class TIS05Header : UpdateTIS05Req
    {
        public IEnumerable<FilesHeader> TIS05FileRespList { get; set; }
    }
    public class CreateTIS05Req
    {
        public string UserName { get; set; }
        public int ConfidenceId { get; set; }
        public int ImportanceId { get; set; }
        public string ThreatIntelligence { get; set; }
        public int FeedBack { get; set; }
        /// <summary>
        /// Nullable here, so a request without an SLA value deserializes with null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? SLA { get; set; }
        public string Notes { get; set; }
        public int TLPId { get; set; }
        public int AssignedEntitesId { get; set; }
        [JsonIgnore]
        public List<Image> TIS05FileList { get; set; }
    }
    public class UpdateTIS05Req : CreateTIS05Req
    {
        public int? ID { get; set; }
    }
    public class TIS06Header : UpdateTIS06Req
    {
        public IEnumerable<FilesHeader> TIS06FileRespList { get; set; }
    }
    public class CreateTIS06Req
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string EntityName { get; set; }
        public string Email { get; set; }
        public int IncedentDetected { get; set; }
        public string Details { get; set; }
        public string Notes { get; set; }
        public int TLPId { get; set; }
        [JsonIgnore]
        public List<Image> TIS06FileList { get; set; }
    }
    public class UpdateTIS06Req : CreateTIS06Req
    {
        public int? ID { get; set; }
    }
    /// <summary>
    /// It declares its fields itself instead of inheriting UpdateTIS07Req. It carries no file list,
    /// and its SLA may be null where the request's may not.
    /// </summary>
    public class TIS07Header
    {
        public int? ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string RequestMoreInformation { get; set; }
        public DateTime? SLA { get; set; }
        public int TLPId { get; set; }
    }
    public class CreateTIS07Req
    {
        public string UserName { get; set; }
        public string Email { get; set; }
        public string RequestMoreInformation { get; set; }
        /// <summary>
        /// Non-nullable, so a missing value leaves DateTime.MinValue, the year 1, not null.
        /// </summary>
        public DateTime SLA { get; set; }
        public int TLPId { get; set; }
    }
    public class UpdateTIS07Req : CreateTIS07Req
    {
        public int? ID { get; set; }
    }
    public class TIS08Header : UpdateTIS08Req
    {
        public IEnumerable<FilesHeader> TIS08FileRespList { get; set; }
    }
    public class CreateTIS08Req
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string EntityName { get; set; }
        public string Email { get; set; }
        public string Response { get; set; }
        [JsonIgnore]
        public List<Image> TIS08FileList { get; set; }
    }
    public class UpdateTIS08Req : CreateTIS08Req
    {
        public int? ID { get; set; }
    }
    public class TIS09Header : UpdateTIS09Req
    {
        public IEnumerable<FilesHeader> TIS09FileRespList { get; set; }
    }
    public class CreateTIS09Req
    {
        public string UserName { get; set; }
        public string Response { get; set; }
        [JsonIgnore]
        public List<Image> TIS09FileList { get; set; }
    }
    public class UpdateTIS09Req : CreateTIS09Req
    {
        public int? ID { get; set; }
    }
    /// <summary>
    /// Like TIS04Header, it adds no file list to its Update request.
    /// </summary>
    public class TIS10Header : UpdateTIS10Req
    {
    }
    public class CreateTIS10Req
    {
        public int RelevantToSector { get; set; }
        /// <summary>
        /// ThreatClassificationId and FYINedded are the only nullable ints here, so only these two
        /// can arrive as null; a missing value in the others deserializes as 0.
        /// </summary>
        public int? ThreatClassificationId { get; set; }
        public int VulnerabilityIdentified { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
        public int? FYINedded { get; set; }
    }
    public class UpdateTIS10Req : CreateTIS10Req
    {
        public int? ID { get; set; }
    }
}
