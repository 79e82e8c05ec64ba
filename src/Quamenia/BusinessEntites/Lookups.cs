/*
 * Lookup-list rows and the requests that create and update them, built from a few base shapes.
 * Most lists reuse LookupHeader, which holds an Id and two names, or ScoredHeader, which adds a
 * Score. Each has a create request of values only and an update request that adds Id.
 * ImpactIncident carries a LowScore and HighScore range instead of one Score. When Db reads a
 * table into a Header type, Rows fills each property from the column of the same name, so renaming
 * a property means renaming its column.
 */
namespace Quamenia.BusinessEntites
{
    /// <summary>
    /// A row of a lookup list: its id and its name in both languages.
    /// </summary>
    public class LookupHeader
    {
        /// <summary>
        /// Db.Rows converts the column value to the property's type, so a SQLite integer Id of 7,
        /// read as Int64, arrives here as int 7.
        /// </summary>
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    public class ScoredHeader : LookupHeader
    {
        public int Score { get; set; }
    }
    /// <summary>
    /// The names of a new lookup row.
    /// </summary>
    public class LookupReq
    {
        /// <summary>
        /// There is no Id here. Given to Db.Insert, every public property, inherited ones too,
        /// becomes a column, so CreateConfidenceReq inserts only ArabicName and EnglishName.
        /// </summary>
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    public class ScoredReq : LookupReq
    {
        /// <summary>
        /// Given to Db.Insert, this makes Score a third column beside the two names.
        /// </summary>
        public int Score { get; set; }
    }
    /// <summary>
    /// The new names of the row with this Id.
    /// </summary>
    public class UpdateLookupReq : LookupReq
    {
        public int Id { get; set; }
    }
    public class UpdateScoredReq : ScoredReq
    {
        /// <summary>
        /// It follows the same rule as UpdateLookupReq.Id, so the SET list holds ArabicName,
        /// EnglishName and Score.
        /// </summary>
        public int Id { get; set; }
    }
    /// <summary>
    /// A message text by code, in both languages (EA.GetMessage, Html.GSText).
    /// </summary>
    public class QuameniaMessagesHeader
    {
        /// <summary>
        /// Rows are told apart by this code; the type has no Id property.
        /// </summary>
        public string Code { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    /// <summary>
    /// Each lookup list has its own empty subclasses of the base shapes, so the lists share fields
    /// but stay distinct types.
    /// </summary>
    public class ConfidenceHeader : LookupHeader { }
    public class CreateConfidenceReq : LookupReq { }
    public class UpdateConfidenceReq : UpdateLookupReq { }
    public class ImportanceHeader : LookupHeader { }
    public class CreateImportanceReq : LookupReq { }
    public class UpdateImportanceReq : UpdateLookupReq { }
    public class TLPHeader : LookupHeader { }
    public class CreateTLPReq : LookupReq { }
    public class UpdateTLPReq : UpdateLookupReq { }
    public class YesNoAnswerHeader : LookupHeader { }
    public class CreateYesNoAnswerReq : LookupReq { }
    public class UpdateYesNoAnswerReq : UpdateLookupReq { }
    public class ThreatClassificationHeader : LookupHeader { }
    public class CreateThreatClassificationReq : LookupReq { }
    public class UpdateThreatClassificationReq : UpdateLookupReq { }
    public class ClosureReasonHeader : LookupHeader { }
    public class CreateClosureReasonReq : LookupReq { }
    public class UpdateClosureReasonReq : UpdateLookupReq { }
    public class IoCsTypeHeader : LookupHeader { }
    public class CreateIoCsTypeReq : LookupReq { }
    public class UpdateIoCsTypeReq : UpdateLookupReq { }
    public class VulnerabilityListHeader : LookupHeader { }
    public class CreateVulnerabilityListReq : LookupReq { }
    public class UpdateVulnerabilityListReq : UpdateLookupReq { }
    public class SeverityHeader : LookupHeader { }
    public class CreateSeverityReq : LookupReq { }
    public class UpdateSeverityReq : UpdateLookupReq { }
    public class VulnerabilityTypeHeader : LookupHeader { }
    public class CreateVulnerabilityTypeReq : LookupReq { }
    public class UpdateVulnerabilityTypeReq : UpdateLookupReq { }
    public class IncidentTypeHeader : LookupHeader { }
    public class CreateIncidentTypeReq : LookupReq { }
    public class UpdateIncidentTypeReq : UpdateLookupReq { }
    public class RootCauseHeader : LookupHeader { }
    public class CreateRootCauseReq : LookupReq { }
    public class UpdateRootCauseReq : UpdateLookupReq { }
    public class AttackStatusHeader : LookupHeader { }
    public class CreateAttackStatusReq : LookupReq { }
    public class UpdateAttackStatusReq : UpdateLookupReq { }
    public class ImpactTypeHeader : LookupHeader { }
    public class CreateImpactTypeReq : LookupReq { }
    public class UpdateImpactTypeReq : UpdateLookupReq { }
    public class IRTypeHeader : LookupHeader { }
    public class CreateIRTypeReq : LookupReq { }
    public class UpdateIRTypeReq : UpdateLookupReq { }
    public class SeverityLevelHeader : LookupHeader { }
    public class CreateSeverityLevelReq : LookupReq { }
    public class UpdateSeverityLevelReq : UpdateLookupReq { }
    public class ASDescriptionHeader : LookupHeader { }
    public class CreateASDescriptionReq : LookupReq { }
    public class UpdateASDescriptionReq : UpdateLookupReq { }
    /// <summary>
    /// These six lists use the scored shapes, so each row carries a Score as well as its names.
    /// </summary>
    public class ServiceProviderClassificationHeader : ScoredHeader { }
    public class CreateServiceProviderClassificationReq : ScoredReq { }
    public class UpdateServiceProviderClassificationReq : UpdateScoredReq { }
    public class ImpactedServiceHeader : ScoredHeader { }
    public class CreateImpactedServiceReq : ScoredReq { }
    public class UpdateImpactedServiceReq : UpdateScoredReq { }
    public class SophisticationAttackHeader : ScoredHeader { }
    public class CreateSophisticationAttackReq : ScoredReq { }
    public class UpdateSophisticationAttackReq : UpdateScoredReq { }
    public class ImpactTypeSeverityHeader : ScoredHeader { }
    public class CreateImpactTypeSeverityReq : ScoredReq { }
    public class UpdateImpactTypeSeverityReq : UpdateScoredReq { }
    public class ImpactAssetHeader : ScoredHeader { }
    public class CreateImpactAssetReq : ScoredReq { }
    public class UpdateImpactAssetReq : UpdateScoredReq { }
    public class PublishedExternallyHeader : ScoredHeader { }
    public class CreatePublishedExternallyReq : ScoredReq { }
    public class UpdatePublishedExternallyReq : UpdateScoredReq { }
    /// <summary>
    /// It holds a range from LowScore to HighScore in place of ScoredHeader's single Score.
    /// </summary>
    public class ImpactIncidentHeader : LookupHeader
    {
        public int LowScore { get; set; }
        public int HighScore { get; set; }
    }
    public class CreateImpactIncidentReq : LookupReq
    {
        public int LowScore { get; set; }
        public int HighScore { get; set; }
    }
    /// <summary>
    /// It derives from the create request, not UpdateLookupReq, so it gets the range fields and
    /// adds its own Id; Db.Update still keys it by that Id.
    /// </summary>
    public class UpdateImpactIncidentReq : CreateImpactIncidentReq
    {
        public int Id { get; set; }
    }
    /// <summary>
    /// No create or update request type is declared beside it.
    /// </summary>
    public class SupportTypeHeader : LookupHeader { }
}
