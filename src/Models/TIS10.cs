/*
 * Models for TIS10. The same set of search, result, upload-request and email models as the other
 * model files wraps a TIS10 record of classification ids, team notes and closure data.
 */
using System.Collections.Generic;

namespace ZaltaNia.Models
{
    public class TIS10
    {
        public int? ID { get; set; }
        /// <summary>
        /// The non-nullable ints here default to 0 when not set, while the int? fields stay null to
        /// mean no value, so 0 and "unset" can only be told apart for the nullable ones.
        /// </summary>
        public int RelevantToSector { get; set; }
        public int? ThreatClassificationId { get; set; }
        public int VulnerabilityIdentified { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
        /// <summary>
        /// Nullable, unlike the other flags, so a missing value stays null instead of becoming 0.
        /// </summary>
        public int? FYINedded { get; set; }
    }
    public class TIS10SearchModel : ZaltaNia.Comon.SearchModelBase
    {
        public TIS10Header TIS10 { get; set; }
        public IEnumerable<TIS10Header> TIS10List { get; set; }
        public GSFunction.Models.GSCustomTable CustomTable { get; set; }
    }
    public class TIS10Model : ZaltaNia.Comon.SearchResultModelBase
    {
        public TIS10Header TIS10 { get; set; }
        public IEnumerable<TIS10Header> TIS10List { get; set; }
        public int? HeaderID { get; set; }
        public GSFunction.Models.GSCustomTable CustomTable { get; set; }
    }
    public class TIS10ModelReq : GSFunction.Models.UploadFileModel
    {
        public TIS10 TIS10 { get; set; }
        public List<string> FileID { get; set; }
        public List<ZaltaNia.Comon.UploadImage> UploadImages { get; set; }
    }

    public class TIS10EmailModel
    {
        /// <summary>
        /// Validation fails when TIS10Request or EmailTo is missing; HeaderID and Subject are
        /// optional.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public TIS10Header TIS10Request { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
