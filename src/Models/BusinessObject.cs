/*
 * Carries one record's fields as a flat, mutable property bag: every member is a public
 * auto-property, and there is no constructor, validation or logic, so outside code fills and reads
 * each instance. Many values are split into a '_Valid' property and a plain property of the same
 * name. Links are split into '_Category', '_RecID' and plain parts. The class stores each part on
 * its own, so whoever fills an instance must keep each group consistent. Non-nullable value
 * members default to 0, false or DateTime.MinValue when never assigned, while the nullable ones
 * stay null.
 */
using System;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Property names, including odd casing such as helpdesk_Priority or xicteamemail, are the keys
    /// that name-based serializers and binders match on, so renaming one changes which incoming key
    /// it maps to.
    /// </summary>
    public class BusinessObject
    {
        /// <summary>
        /// Paired with ActualCategory below, but nothing here sets one from the other, so assigning
        /// only ActualCategory leaves this null. The same holds for every '_Valid' and plain pair
        /// in the class.
        /// </summary>
        public string ActualCategory_Valid { get; set; }
        public string ActualCategory { get; set; }

        public string Category_Valid { get; set; }
        public string Category { get; set; }
        public string CauseCode_Valid { get; set; }
        public string CauseCode { get; set; }
        public string ClosedBy { get; set; }
        /// <summary>
        /// Nullable, so it reads null until assigned; CreatedDateTime and LastModDateTime are plain
        /// DateTime and read DateTime.MinValue instead when never set.
        /// </summary>
        public Nullable<DateTime> ClosedDateTime { get; set; }
        /// <summary>
        /// Not computed from CreatedDateTime and ClosedDateTime; it holds only whatever value the
        /// caller assigns, or null.
        /// </summary>
        public Nullable<int> ClosedDuration { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// A plain bool, so an unset value reads false and can't be told apart from an explicit
        /// false; the same applies to the other bool flags.
        /// </summary>
        public bool FirstCallResolution { get; set; }
        public string Impact_Valid { get; set; }
        public string Impact { get; set; }
        /// <summary>
        /// Defaults to 0 when unset, so 0 is indistinguishable here from a record with no number.
        /// </summary>
        public int IncidentNumber { get; set; }
        public bool IsNotification { get; set; }
        public bool IsVIP { get; set; }
        public bool IsWorkAround { get; set; }
        public string LastModBy { get; set; }
        public DateTime LastModDateTime { get; set; }
        public string Phone { get; set; }
        public string Priority_Valid { get; set; }
        public string Priority { get; set; }
        public string ProfileFullName { get; set; }
        /// <summary>
        /// Start of a three-part link group (_Category, _RecID, plain value) repeated below for
        /// SLALink, the escalation links, OrgUnitLink, EntityLink and others; the three parts are
        /// independent members that nothing keeps in step.
        /// </summary>
        public string ProfileLink_Category { get; set; }
        public string ProfileLink_RecID { get; set; }
        public string ProfileLink { get; set; }
        public string RecId { get; set; }
        public string Resolution { get; set; }
        public string Service_Valid { get; set; }
        public string Service { get; set; }
        public string SLA { get; set; }
        public string SLALink_Category { get; set; }
        public string SLALink_RecID { get; set; }
        public string SLALink { get; set; }
        public string Source_Valid { get; set; }
        public string Source { get; set; }
        public string Status_Valid { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Symptom { get; set; }
        public string Urgency_Valid { get; set; }
        public string Urgency { get; set; }
        public string LoginId { get; set; }
        public string Owner_Valid { get; set; }
        public string Owner { get; set; }
        public string OwnerTeam_Valid { get; set; }
        public string OwnerTeam { get; set; }
        public string OwnerType { get; set; }
        public bool IsNewRecord { get; set; }
        /// <summary>
        /// Typed object, as are many members below, so any value can be stored without conversion;
        /// consumers must check for null or the runtime type before casting, e.g. a string stored
        /// here needs an explicit cast back to string.
        /// </summary>
        public object AlternateContactLink_Category { get; set; }
        public object AlternateContactLink_RecID { get; set; }
        public object AlternateContactLink { get; set; }
        /// <summary>
        /// DateTime? is the same type as the Nullable&lt;DateTime&gt; used above, so it behaves
        /// identically and stays null until set.
        /// </summary>
        public DateTime? ResolvedDateTime { get; set; }
        public string ResolvedBy { get; set; }
        public string HoursOfOperation_Valid { get; set; }
        public string HoursOfOperation { get; set; }
        public string OwnerEmail { get; set; }
        public string OwnerTeamEmail { get; set; }
        public string OwnershipAssignmentEmail { get; set; }
        public object CustomerLocation_Valid { get; set; }
        public object CustomerLocation { get; set; }
        public bool IsReportedByAlternateContact { get; set; }
        public string ResolutionEscLink_Category { get; set; }
        public string ResolutionEscLink_RecID { get; set; }
        public string ResolutionEscLink { get; set; }
        public string ResponseEscLink_Category { get; set; }
        public string ResponseEscLink_RecID { get; set; }
        public string ResponseEscLink { get; set; }
        public string WaitingEscLink_Category { get; set; }
        public string WaitingEscLink_RecID { get; set; }
        public string WaitingEscLink { get; set; }
        public string ClosingEscLink_Category { get; set; }
        public string ClosingEscLink_RecID { get; set; }
        public string ClosingEscLink { get; set; }
        public object AlternateContactEmail { get; set; }
        public string OrganizationUnitID { get; set; }
        public object ReportingOrgUnitID_Valid { get; set; }
        public object ReportingOrgUnitID { get; set; }
        public string TypeOfIncident { get; set; }
        public object AlternateContactPhone { get; set; }
        public string TeamManagerEmail { get; set; }
        public object ProblemLink_Category { get; set; }
        public object ProblemLink_RecID { get; set; }
        public object ProblemLink { get; set; }
        public string CustomerDepartment { get; set; }
        public string ActualService_Valid { get; set; }
        public string ActualService { get; set; }
        /// <summary>
        /// Money values are strings, not numbers: CostPerMinute and Cost must be parsed before any
        /// arithmetic, and the currency is kept apart in the _Currency and _CurrencyValid strings.
        /// </summary>
        public string CostPerMinute_Currency { get; set; }
        public string CostPerMinute_CurrencyValid { get; set; }
        public string CostPerMinute { get; set; }
        /// <summary>
        /// Stored flag only; it is not derived from Status or ClosedDateTime, so it can disagree
        /// with them when callers set them separately.
        /// </summary>
        public bool IsInFinalState { get; set; }
        public bool IsReclassifiedForResolution { get; set; }
        public object KnowledgeLink_Category { get; set; }
        public object KnowledgeLink_RecID { get; set; }
        public object KnowledgeLink { get; set; }
        public object PreviousState { get; set; }
        public object ResolvedByIncidentNumber { get; set; }
        /// <summary>
        /// Nullable double, so null (never set) stays distinct from 0.0, and fractional values such
        /// as 1.5 are kept as they are.
        /// </summary>
        public Nullable<double> TotalTimeSpent { get; set; }
        public string RespondedBy { get; set; }
        public Nullable<DateTime> RespondedDateTime { get; set; }
        public string OrgUnitLink_Category { get; set; }
        public string OrgUnitLink_RecID { get; set; }
        public string OrgUnitLink { get; set; }
        public string OwningOrgUnitId_Valid { get; set; }
        public string OwningOrgUnitId { get; set; }
        public string ProgressBarPosition { get; set; }
        public string ResolvedByType { get; set; }
        public object ReportedBy { get; set; }
        public object NewNotes { get; set; }
        public string CreatedByType { get; set; }
        public string SLADisplayText { get; set; }
        public object ServiceReqLink_Category { get; set; }
        public object ServiceReqLink_RecID { get; set; }
        public object ServiceReqLink { get; set; }
        /// <summary>
        /// A plain settable flag: no member of this class reads it, so every setter still accepts
        /// writes when it is true.
        /// </summary>
        public bool ReadOnly { get; set; }
        public string Cost_Currency { get; set; }
        public string Cost_CurrencyValid { get; set; }
        public string Cost { get; set; }
        public object IncidentDetailWorkflowTag { get; set; }
        public object IncidentDetailSummary { get; set; }
        public bool IsApprovalNeeded { get; set; }
        public object Approver_Valid { get; set; }
        public object Approver { get; set; }
        public bool IsDSMTaskExisted { get; set; }
        public object ApprovalStatus { get; set; }
        public string SocialTextHeader { get; set; }
        public string Subcategory_Valid { get; set; }
        public string Subcategory { get; set; }
        /// <summary>
        /// A pair separate from Priority_Valid and Priority above; the class ties neither pair to
        /// the other.
        /// </summary>
        public object helpdesk_Priority_Valid { get; set; }
        public object helpdesk_Priority { get; set; }
        public object ViewType { get; set; }
        public string IncidentNetworkUserName { get; set; }
        public bool SendSurveyNotification { get; set; }
        public string EntityLink_Category { get; set; }
        public string EntityLink_RecID { get; set; }
        public string EntityLink { get; set; }
        public object EventCIRecId { get; set; }
        public bool IsMasterIncident { get; set; }
        public bool IsResolvedByMaster { get; set; }
        public object MasterIncidentLink_Category { get; set; }
        public object MasterIncidentLink_RecID { get; set; }
        public object MasterIncidentLink { get; set; }
        public string ServiceOwnerEmail { get; set; }
        public bool IsRelatedIncidentUpdate { get; set; }
        public bool IsRelatedIncidentResolutionUpdate { get; set; }
        public bool IsUnRead { get; set; }
        public bool ivnt_RequestforInformationorData { get; set; }
        public string ivnt_UpdateRFI { get; set; }
        public bool AddChatconversationtoActivityHistory { get; set; }
        public object ivnt_TeamsUserDetailsLink_Category { get; set; }
        public object ivnt_TeamsUserDetailsLink_RecID { get; set; }
        public object ivnt_TeamsUserDetailsLink { get; set; }
        public object VirimaAssetID { get; set; }
        public object RecommendedCategory { get; set; }
        public object RecommendedService { get; set; }
        public object RecommendedSubCategory { get; set; }
        public object Accuracy { get; set; }
        public bool IsRecommended { get; set; }
        public object RecomService { get; set; }
        public object RecomCategory { get; set; }
        public object RecomSubCategory { get; set; }
        public object HRCaseLink_Category { get; set; }
        public object HRCaseLink_RecID { get; set; }
        public object HRCaseLink { get; set; }
        public bool IsRunTicketClassification { get; set; }
        public string xicteamemail { get; set; }
        public string vendor_Valid { get; set; }
        public string vendor { get; set; }
        public string solution_Valid { get; set; }
        public string solution { get; set; }
        public object subCloseCode_Valid { get; set; }
        public object subCloseCode { get; set; }
        public string addaitionalinfo { get; set; }
    }
}
