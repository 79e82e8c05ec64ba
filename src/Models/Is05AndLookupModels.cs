/*
 * Holds the data for Is05 records and for thirteen bilingual lookup lists as plain property bags
 * that run no logic of their own. Each entity comes as a set of five classes. A form class carries
 * the posted fields. A search model and a result model pair one header object with a list of
 * headers and a GSCustomTable. A request model adds file IDs and images to the form class through
 * UploadFileModel. An email model carries a header plus a required recipient. Search, result and
 * email models use the Header types, while the request model wraps the form class, so code moving
 * data between them must map one shape to the other.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Quamenia.BusinessEntites;
using ZaltaNia.Comon;
using GSFunction.Models;

namespace ZaltaNia.Models
{
    #region Is05
    /// <summary>
    /// The Is05 form class has an ID that carries no HiddenInput attribute, unlike the lookup form
    /// classes below, so an editor template renders it like any other field.
    /// </summary>
    public class Is05
    {
        public int ID { get; set; }
        /// <summary>
        /// The three notify flags and IncidentResolved are nullable ints, so a value that is never
        /// set stays null and can be told apart from an explicit 0.
        /// </summary>
        public int? NotifyNCA { get; set; }
        public int? NotifyDMO { get; set; }
        public int? NotifyTelecomCrisis { get; set; }
        /// <summary>
        /// SeverityLevelId, IRTypeId and ClosureReasonId are plain ints, so an unassigned one reads
        /// as 0 and cannot be told apart from an id of 0.
        /// </summary>
        public int SeverityLevelId { get; set; }
        public int? IncidentResolved { get; set; }
        /// <summary>
        /// InputToMedia and TechnicalAssistanceNedded are non-nullable, unlike the notify flags
        /// above, so each always holds a number and defaults to 0.
        /// </summary>
        public int InputToMedia { get; set; }
        public int TechnicalAssistanceNedded { get; set; }
        public int IRTypeId { get; set; }
        /// <summary>
        /// None of the string fields has a validation attribute, so null or empty text passes
        /// DataAnnotations validation for all of them.
        /// </summary>
        public string Advice { get; set; }
        public string ThirdPartyNomination { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
    }
    /// <summary>
    /// The search model keeps a single Is05Header beside an enumerable of them and derives from
    /// SearchModelBase, which supplies whatever shared search state it has.
    /// </summary>
    public class Is05SearchModel : SearchModelBase
    {
        public Is05Header Is05 { get; set; }
        /// <summary>
        /// This is an IEnumerable with no initializer, so a new instance holds null here until
        /// something assigns it; callers that enumerate it should allow for that.
        /// </summary>
        public IEnumerable<Is05Header> Is05List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    /// <summary>
    /// The result model matches the search model in shape but derives from SearchResultModelBase
    /// and adds HeaderID.
    /// </summary>
    public class Is05Model : SearchResultModelBase
    {
        public Is05Header Is05 { get; set; }
        public IEnumerable<Is05Header> Is05List { get; set; }
        /// <summary>
        /// HeaderID is nullable, so "no header" is null rather than 0.
        /// </summary>
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    /// <summary>
    /// The request model wraps the Is05 form class rather than Is05Header and inherits its upload
    /// members from UploadFileModel.
    /// </summary>
    public class Is05ModelReq : UploadFileModel
    {
        public Is05 Is05 { get; set; }
        /// <summary>
        /// FileID and UploadImages have no initializers, so on a new instance both lists start as
        /// null, not empty.
        /// </summary>
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    /// <summary>
    /// The email model pairs a record with a recipient. It names Is05Header by its full
    /// Quamenia.BusinessEntites namespace while the other Is05 models use the short name.
    /// </summary>
    public class Is05EmailModel
    {
        /// <summary>
        /// With Required on a reference type, validation fails when the header is null; the
        /// header's own fields are not checked by this attribute.
        /// </summary>
        [Required]
        public Quamenia.BusinessEntites.Is05Header Is05Request { get; set; }
        /// <summary>
        /// Required on a string rejects null and, because AllowEmptyStrings defaults to false, also
        /// an empty or whitespace-only value.
        /// </summary>
        [Required]
        public string EmailTo { get; set; }
        /// <summary>
        /// HeaderID and Subject carry no attribute, so either may be missing without failing
        /// validation.
        /// </summary>
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

    #endregion
    /// <summary>
    /// A lookup entry as its create and edit forms post it; Id names the row an edit changes and
    /// goes in a hidden field.
    /// </summary>
    public class Confidence
    {
        /// <summary>
        /// With DisplayValue set to false, a display template shows nothing for Id and an editor
        /// template emits only the hidden input, with no visible text beside it.
        /// </summary>
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        /// <summary>
        /// The two name fields carry no validation attributes, so a form may post either one null
        /// or empty.
        /// </summary>
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    /// <summary>
    /// The search and result models carry ConfidenceHeader objects, not the Confidence form class,
    /// so filling them from a posted form needs a mapping step.
    /// </summary>
    public class ConfidenceSearchModel : SearchModelBase
    {
        public ConfidenceHeader Confidence { get; set; }
        public IEnumerable<ConfidenceHeader> ConfidenceList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class ConfidenceModel : SearchResultModelBase
    {
        public ConfidenceHeader Confidence { get; set; }
        public IEnumerable<ConfidenceHeader> ConfidenceList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    /// <summary>
    /// The request model wraps the form class Confidence, so the upload lists travel alongside the
    /// same fields the create and edit forms post.
    /// </summary>
    public class ConfidenceModelReq : UploadFileModel
    {
        public Confidence Confidence { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    /// <summary>
    /// ConfidenceRequest and EmailTo must both be present for the model to validate; an empty
    /// EmailTo fails as well.
    /// </summary>
    public class ConfidenceEmailModel
    {
        [Required]
        public ConfidenceHeader ConfidenceRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    /// <summary>
    /// This lookup form class has the same three fields and hidden Id as Confidence.
    /// </summary>
    public class Importance
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    /// <summary>
    /// Like the Confidence models, the search and result models here use ImportanceHeader while the
    /// request model wraps the form class.
    /// </summary>
    public class ImportanceSearchModel : SearchModelBase
    {
        public ImportanceHeader Importance { get; set; }
        public IEnumerable<ImportanceHeader> ImportanceList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class ImportanceModel : SearchResultModelBase
    {
        public ImportanceHeader Importance { get; set; }
        public IEnumerable<ImportanceHeader> ImportanceList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class ImportanceModelReq : UploadFileModel
    {
        public Importance Importance { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class ImportanceEmailModel
    {
        /// <summary>
        /// Validation fails when ImportanceRequest is null or EmailTo is null or empty.
        /// </summary>
        [Required]
        public ImportanceHeader ImportanceRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }

    #region TLP
    /// <summary>
    /// This form class follows the same bilingual shape: a hidden Id plus Arabic and English names.
    /// </summary>
    public class TLP
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    public class TLPSearchModel : SearchModelBase
    {
        public TLPHeader TLP { get; set; }
        public IEnumerable<TLPHeader> TLPList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class TLPModel : SearchResultModelBase
    {
        public TLPHeader TLP { get; set; }
        public IEnumerable<TLPHeader> TLPList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class TLPModelReq : UploadFileModel
    {
        /// <summary>
        /// Models.TLP is a relative name that resolves against the enclosing ZaltaNia namespace to
        /// the form class above, not to TLPHeader.
        /// </summary>
        public Models.TLP TLP { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class TLPEmailModel
    {
        /// <summary>
        /// As in the other email models, the header and recipient are required and the subject is
        /// optional.
        /// </summary>
        [Required]
        public TLPHeader TLPRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    #endregion

    #region YesNoAnswer
    /// <summary>
    /// This is the same bilingual form shape; the class fixes no set of answers, so any number of
    /// rows can exist.
    /// </summary>
    public class YesNoAnswer
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    public class YesNoAnswerSearchModel : SearchModelBase
    {
        public YesNoAnswerHeader YesNoAnswer { get; set; }
        public IEnumerable<YesNoAnswerHeader> YesNoAnswerList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class YesNoAnswerModel : SearchResultModelBase
    {
        /// <summary>
        /// The search and result models use YesNoAnswerHeader, and only the result model adds a
        /// nullable HeaderID.
        /// </summary>
        public YesNoAnswerHeader YesNoAnswer { get; set; }
        public IEnumerable<YesNoAnswerHeader> YesNoAnswerList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class YesNoAnswerModelReq : UploadFileModel
    {
        public YesNoAnswer YesNoAnswer { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class YesNoAnswerEmailModel
    {
        [Required]
        public YesNoAnswerHeader YesNoAnswerRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    #endregion
    #region ThreatClassification
    /// <summary>
    /// This form class repeats the lookup shape of Id, ArabicName and EnglishName with a hidden Id.
    /// </summary>
    public class ThreatClassification
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    public class ThreatClassificationSearchModel : SearchModelBase
    {
        public ThreatClassificationHeader ThreatClassification { get; set; }
        public IEnumerable<ThreatClassificationHeader> ThreatClassificationList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class ThreatClassificationModel : SearchResultModelBase
    {
        public ThreatClassificationHeader ThreatClassification { get; set; }
        public IEnumerable<ThreatClassificationHeader> ThreatClassificationList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class ThreatClassificationModelReq : UploadFileModel
    {
        /// <summary>
        /// The request model holds the posted ThreatClassification together with upload lists that
        /// start as null.
        /// </summary>
        public ThreatClassification ThreatClassification { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class ThreatClassificationEmailModel
    {
        [Required]
        public ThreatClassificationHeader ThreatClassificationRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    #endregion
    #region ClosureReason
    /// <summary>
    /// This is the same lookup form shape. Is05 stores a ClosureReasonId as a plain int, which the
    /// code does not tie to this class.
    /// </summary>
    public class ClosureReason
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    public class ClosureReasonSearchModel : SearchModelBase
    {
        public ClosureReasonHeader ClosureReason { get; set; }
        public IEnumerable<ClosureReasonHeader> ClosureReasonList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class ClosureReasonModel : SearchResultModelBase
    {
        public ClosureReasonHeader ClosureReason { get; set; }
        public IEnumerable<ClosureReasonHeader> ClosureReasonList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class ClosureReasonModelReq : UploadFileModel
    {
        public ClosureReason ClosureReason { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class ClosureReasonEmailModel
    {
        /// <summary>
        /// Validation requires the header and a non-empty EmailTo.
        /// </summary>
        [Required]
        public ClosureReasonHeader ClosureReasonRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    #endregion
    #region IoCsType
    /// <summary>
    /// The IoCsType form class has a hidden Id and two names, like the other lookups.
    /// </summary>
    public class IoCsType
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    public class IoCsTypeSearchModel : SearchModelBase
    {
        public IoCsTypeHeader IoCsType { get; set; }
        public IEnumerable<IoCsTypeHeader> IoCsTypeList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class IoCsTypeModel : SearchResultModelBase
    {
        /// <summary>
        /// The result model adds HeaderID to the search model's pair of a single header and a list.
        /// </summary>
        public IoCsTypeHeader IoCsType { get; set; }
        public IEnumerable<IoCsTypeHeader> IoCsTypeList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class IoCsTypeModelReq : UploadFileModel
    {
        public IoCsType IoCsType { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class IoCsTypeEmailModel
    {
        [Required]
        public IoCsTypeHeader IoCsTypeRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    #endregion
    #region VulnerabilityList
    /// <summary>
    /// This is the same lookup form shape, despite the List suffix in its name.
    /// </summary>
    public class VulnerabilityList
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    public class VulnerabilityListSearchModel : SearchModelBase
    {
        public VulnerabilityListHeader VulnerabilityList { get; set; }
        /// <summary>
        /// VulnerabilityListList is the enumerable of VulnerabilityListHeader values, named by
        /// appending List to the type name.
        /// </summary>
        public IEnumerable<VulnerabilityListHeader> VulnerabilityListList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class VulnerabilityListModel : SearchResultModelBase
    {
        public VulnerabilityListHeader VulnerabilityList { get; set; }
        public IEnumerable<VulnerabilityListHeader> VulnerabilityListList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class VulnerabilityListModelReq : UploadFileModel
    {
        public VulnerabilityList VulnerabilityList { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class VulnerabilityListEmailModel
    {
        [Required]
        public VulnerabilityListHeader VulnerabilityListRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    #endregion
    #region Severity
    /// <summary>
    /// This is the same lookup form shape. Is05.SeverityLevelId is a plain int that the code does
    /// not link to it.
    /// </summary>
    public class Severity
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    public class SeveritySearchModel : SearchModelBase
    {
        public SeverityHeader Severity { get; set; }
        public IEnumerable<SeverityHeader> SeverityList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class SeverityModel : SearchResultModelBase
    {
        public SeverityHeader Severity { get; set; }
        public IEnumerable<SeverityHeader> SeverityList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class SeverityModelReq : UploadFileModel
    {
        /// <summary>
        /// Models.Severity resolves within the ZaltaNia namespace to the form class above.
        /// </summary>
        public Models.Severity Severity { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class SeverityEmailModel
    {
        [Required]
        public SeverityHeader SeverityRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    #endregion
    #region VulnerabilityType
    /// <summary>
    /// The VulnerabilityType form class follows the same bilingual shape with a hidden Id.
    /// </summary>
    public class VulnerabilityType
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    public class VulnerabilityTypeSearchModel : SearchModelBase
    {
        public VulnerabilityTypeHeader VulnerabilityType { get; set; }
        public IEnumerable<VulnerabilityTypeHeader> VulnerabilityTypeList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class VulnerabilityTypeModel : SearchResultModelBase
    {
        public VulnerabilityTypeHeader VulnerabilityType { get; set; }
        public IEnumerable<VulnerabilityTypeHeader> VulnerabilityTypeList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class VulnerabilityTypeModelReq : UploadFileModel
    {
        /// <summary>
        /// The request model wraps the form class, with upload lists that are null until assigned.
        /// </summary>
        public VulnerabilityType VulnerabilityType { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class VulnerabilityTypeEmailModel
    {
        [Required]
        public VulnerabilityTypeHeader VulnerabilityTypeRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    #endregion
    #region IncidentType
    /// <summary>
    /// This is the same lookup form shape for IncidentType.
    /// </summary>
    public class IncidentType
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
    }
    public class IncidentTypeSearchModel : SearchModelBase
    {
        public IncidentTypeHeader IncidentType { get; set; }
        public IEnumerable<IncidentTypeHeader> IncidentTypeList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class IncidentTypeModel : SearchResultModelBase
    {
        public IncidentTypeHeader IncidentType { get; set; }
        public IEnumerable<IncidentTypeHeader> IncidentTypeList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class IncidentTypeModelReq : UploadFileModel
    {
        public IncidentType IncidentType { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class IncidentTypeEmailModel
    {
        /// <summary>
        /// IncidentTypeRequest and EmailTo are required; HeaderID and Subject are optional.
        /// </summary>
        [Required]
        public IncidentTypeHeader IncidentTypeRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    #endregion
    #region ServiceProviderClassification
    /// <summary>
    /// This lookup adds a Score to the usual bilingual fields.
    /// </summary>
    public class ServiceProviderClassification
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        /// <summary>
        /// Score is a non-nullable int with no range attribute, so any int is accepted, and an
        /// unset one reads as 0.
        /// </summary>
        public int Score { get; set; }
    }
    public class ServiceProviderClassificationSearchModel : SearchModelBase
    {
        public ServiceProviderClassificationHeader ServiceProviderClassification { get; set; }
        public IEnumerable<ServiceProviderClassificationHeader> ServiceProviderClassificationList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class ServiceProviderClassificationModel : SearchResultModelBase
    {
        public ServiceProviderClassificationHeader ServiceProviderClassification { get; set; }
        public IEnumerable<ServiceProviderClassificationHeader> ServiceProviderClassificationList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class ServiceProviderClassificationModelReq : UploadFileModel
    {
        /// <summary>
        /// Because the request model wraps the form class, it carries Score along with the names
        /// and the hidden Id.
        /// </summary>
        public ServiceProviderClassification ServiceProviderClassification { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class ServiceProviderClassificationEmailModel
    {
        [Required]
        public ServiceProviderClassificationHeader ServiceProviderClassificationRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    #endregion
    #region ImpactedService
    /// <summary>
    /// This lookup also carries a Score besides the names.
    /// </summary>
    public class ImpactedService
    {
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public int Id { get; set; }
        public string ArabicName { get; set; }
        public string EnglishName { get; set; }
        /// <summary>
        /// Score has no validation attribute, so negative values and 0 pass, and an unassigned
        /// Score reads as 0.
        /// </summary>
        public int Score { get; set; }
    }
    public class ImpactedServiceSearchModel : SearchModelBase
    {
        public ImpactedServiceHeader ImpactedService { get; set; }
        public IEnumerable<ImpactedServiceHeader> ImpactedServiceList { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class ImpactedServiceModel : SearchResultModelBase
    {
        public ImpactedServiceHeader ImpactedService { get; set; }
        public IEnumerable<ImpactedServiceHeader> ImpactedServiceList { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class ImpactedServiceModelReq : UploadFileModel
    {
        public ImpactedService ImpactedService { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class ImpactedServiceEmailModel
    {
        /// <summary>
        /// The last email model follows the same rule: the header and a non-empty EmailTo are
        /// required, and HeaderID and Subject are optional.
        /// </summary>
        [Required]
        public ImpactedServiceHeader ImpactedServiceRequest { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
    #endregion
}
