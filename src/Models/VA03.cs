/*
 * Models for VA03. A VA03 record of analyst and team leader notes plus closure data is wrapped by
 * the shared search, result, upload-request and email models.
 */
using Ivanti.BusinessEntites;
using System.Collections.Generic;

namespace ZaltaNia.Models
{
    public class VA03
    {
        public int ID { get; set; }
        public string AnalystNote { get; set; }
        public string TeamLeaderNote { get; set; }
        /// <summary>
        /// Non-nullable, so a missing closure reason binds as 0, not null.
        /// </summary>
        public int ClosureReasonId { get; set; }
        public string ClosingNote { get; set; }
    }
    public class VA03SearchModel : ZaltaNia.Comon.SearchModelBase
    {
        public VA03Header VA03 { get; set; }
        public IEnumerable<VA03Header> VA03List { get; set; }
        public GSFunction.Models.GSCustomTable CustomTable { get; set; }
    }
    /// <summary>
    /// Result wrapper whose HeaderID stays null until set.
    /// </summary>
    public class VA03Model : ZaltaNia.Comon.SearchResultModelBase
    {
        public VA03Header VA03 { get; set; }
        public IEnumerable<VA03Header> VA03List { get; set; }
        public int? HeaderID { get; set; }
        public GSFunction.Models.GSCustomTable CustomTable { get; set; }
    }
    /// <summary>
    /// Pairs the posted VA03 with the ids of uploaded files and image data.
    /// </summary>
    public class VA03ModelReq : GSFunction.Models.UploadFileModel
    {
        public VA03 VA03 { get; set; }
        public List<string> FileID { get; set; }
        public List<ZaltaNia.Comon.UploadImage> UploadImages { get; set; }
    }

    public class VA03EmailModel
    {
        /// <summary>
        /// Validation fails when VA03Request or EmailTo is missing; HeaderID and Subject are
        /// optional.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public VA03Header VA03Request { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public string EmailTo { get; set; }

        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
