/*
 * Groups five data shapes around one record type. FCR01 holds the entered fields plus attached
 * file headers. FCR01ModelReq wraps an FCR01 with file ID strings and UploadImage items on top of
 * UploadFileModel. The search and result models each hold one FCR01Header, a list of them and a
 * GSCustomTable, and FCR01EmailModel pairs a header with a recipient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ivanti.BusinessEntites;
using GSFunction.BussinessEntities;
using GSFunction.Models;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    public class FCR01
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string IncidentInformation { get; set; }
        public string ReferenceTicket { get; set; }
        public string CorrectiveActions { get; set; }
        /// <summary>
        /// Plain DateTime, so an unset due date reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DueDate { get; set; }
        public int CorrectiveDMO { get; set; }
        public int CorrectiveCSR { get; set; }
        public string Notes { get; set; }
        public IEnumerable<FilesHeader> FCR01FileRespList { get; set; }
    }
    public class FCR01SearchModel : SearchModelBase
    {
        public FCR01Header FCR01 { get; set; }
        public IEnumerable<FCR01Header> FCR01List { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FCR01Model : SearchResultModelBase
    {
        public FCR01Header FCR01 { get; set; }
        public IEnumerable<FCR01Header> FCR01List { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
    public class FCR01ModelReq : UploadFileModel
    {
        public FCR01 FCR01 { get; set; }
        public List<string> FileID { get; set; }
        public List<UploadImage> UploadImages { get; set; }
    }
    public class FCR01EmailModel
    {
        /// <summary>
        /// [Required] makes data-annotation validation fail when this or EmailTo is null; for
        /// EmailTo an empty string also fails by default.
        /// </summary>
        [Required]
        public FCR01Header FCR01Request { get; set; }
        [Required]
        public string EmailTo { get; set; }
        public int? HeaderID { get; set; }
        public string Subject { get; set; }
    }
}
