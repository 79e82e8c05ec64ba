using System;
using System.Collections.Generic;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Form body of an "Advance Service Support" request: the fields of FCR01, which its service
    /// header maps.
    /// </summary>
    public class AS01
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string IncidentInformation { get; set; }
        public string ReferenceTicket { get; set; }
        public string CorrectiveActions { get; set; }
        public DateTime DueDate { get; set; }
        public int CorrectiveDMO { get; set; }
        public int CorrectiveCSR { get; set; }
        public string Notes { get; set; }
    }
    public class AS01SearchModel : SearchModelBase
    {
        public AS01Header AS01 { get; set; }
    }
    public class AS01ModelReq
    {
        public AS01 AS01 { get; set; }
        public List<string> FileID { get; set; }
    }
    /// <summary>
    /// Same fields as AS01.
    /// </summary>
    public class AS02
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string IncidentInformation { get; set; }
        public string ReferenceTicket { get; set; }
        public string CorrectiveActions { get; set; }
        public DateTime DueDate { get; set; }
        public int CorrectiveDMO { get; set; }
        public int CorrectiveCSR { get; set; }
        public string Notes { get; set; }
    }
    public class AS02SearchModel : SearchModelBase
    {
        public AS02Header AS02 { get; set; }
    }
    public class AS02ModelReq
    {
        public AS02 AS02 { get; set; }
        public List<string> FileID { get; set; }
    }
    /// <summary>
    /// Same fields as AS01; filed without files.
    /// </summary>
    public class AS03
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string IncidentInformation { get; set; }
        public string ReferenceTicket { get; set; }
        public string CorrectiveActions { get; set; }
        public DateTime DueDate { get; set; }
        public int CorrectiveDMO { get; set; }
        public int CorrectiveCSR { get; set; }
        public string Notes { get; set; }
    }
    public class AS03SearchModel : SearchModelBase
    {
        public AS03Header AS03 { get; set; }
    }
    public class AS03ModelReq
    {
        public AS03 AS03 { get; set; }
    }
}
