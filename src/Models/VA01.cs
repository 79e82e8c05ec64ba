/*
 * Models for VA01. A VA01 record holds the reporter, descriptive text, several lookup ids,
 * optional flags, an optional due date and a list of attached response files. Around it sit the
 * same search, result, upload-request and email wrappers as in the other model files.
 */
using Ivanti.BusinessEntites;
using GSFunction.BussinessEntities;
using System;
using System.Collections.Generic;

namespace ZaltaNia.Models
{
    public class VA01
    {
        /// <summary>
        /// A non-nullable ID, unlike TIS09 and TIS10, so a new record binds with ID 0 instead of
        /// null.
        /// </summary>
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// The lookup ids are plain ints and read as 0 when not supplied.
        /// </summary>
        public int TLPId { get; set; }
        public string VulnerabilityDescription { get; set; }
        public int VulnerabilityListId { get; set; }
        public string CVEID { get; set; }
        public int SeverityId { get; set; }
        public int VulnerabilityTypeId { get; set; }
        public string Remediation { get; set; }
        public string ReportReferences { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// The two flags and DueDate are nullable, so leaving them out keeps null instead of 0 or
        /// DateTime.MinValue.
        /// </summary>
        public int? NoActionNeeded { get; set; }
        public int? FeedbackNeeded { get; set; }
        public DateTime? DueDate { get; set; }
        public int AssignedEntitesId { get; set; }
        /// <summary>
        /// Holds the attached response files for display. It is separate from the FileID list in
        /// VA01ModelReq, which carries the ids of newly uploaded files.
        /// </summary>
        public IEnumerable<FilesHeader> VA01FileRespList { get; set; }
    }
    public class VA01SearchModel : ZaltaNia.Comon.SearchModelBase
    {
        public VA01Header VA01 { get; set; }
        public IEnumerable<VA01Header> VA01List { get; set; }
        public GSFunction.Models.GSCustomTable CustomTable { get; set; }
    }
    public class VA01Model : ZaltaNia.Comon.SearchResultModelBase
    {
        public VA01Header VA01 { get; set; }
        public IEnumerable<VA01Header> VA01List { get; set; }
        public int? HeaderID { get; set; }
        public GSFunction.Models.GSCustomTable CustomTable { get; set; }
    }
    public class VA01ModelReq : GSFunction.Models.UploadFileModel
    {
        public VA01 VA01 { get; set; }
        public List<string> FileID { get; set; }
        public List<ZaltaNia.Comon.UploadImage> UploadImages { get; set; }
    }

    public class VA01EmailModel
    {
        /// <summary>
        /// Validation fails when VA01Request or EmailTo is missing.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public VA01Header VA01Request { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
