using System.Collections.Generic;

namespace Ivanti.Service.BusinessEntites
{
    /// <summary>
    /// Body of a new Ivanti service request.
    /// </summary>
    public class ServiceRequestHeader
    {
        public string CreatedBy { get; set; }
        public string SvcReqTmplLink_Category { get; set; }
        public string SvcReqTmplLink { get; set; }
        public string SvcReqSubscLink_Category { get; set; }
        public string SvcReqSubscLink { get; set; }
        public string ProfileLink_Category { get; set; }
        public string ProfileLink_RecID { get; set; }
        public string ProfileLink { get; set; }
        public string Subject { get; set; }
    }
    /// <summary>
    /// One parameter value of a service request.
    /// </summary>
    public class ServiceRequesParamstHeader
    {
        public string ParentLink_Category { get; set; }
        public string ParentLink_RecID { get; set; }
        public string ParentLink { get; set; }
        public string ParameterName { get; set; }
        public string ParameterValue { get; set; }
    }
    /// <summary>
    /// A service of the portal: its Ivanti template and subscription, and which form property
    /// goes out under which Ivanti parameter.
    /// </summary>
    public class ServiceHeader
    {
        public string ServiceName { get; set; }
        public string SvcReqTmplLink { get; set; }
        public string SvcReqSubscLink { get; set; }
        public List<ServiceParameter> ServiceParameters { get; set; }
    }
    public class ServiceParameter
    {
        public string ModelParameter { get; set; }
        public string IvantiParameter { get; set; }
    }
    public class ServiceResponse
    {
        public string RecId { get; set; }
    }
    public class ServiceResponseParams
    {
        public string RecId { get; set; }
    }
    /// <summary>
    /// An Ivanti service request.
    /// </summary>
    public class ServiceReq
    {
        public string RecId { get; set; }
        public int ServiceReqNumber { get; set; }
        public string Subject { get; set; }
        public string Status { get; set; }
    }
    /// <summary>
    /// Result of one attachment upload; Message holds the attachment's RecId when it was uploaded.
    /// </summary>
    public class AttachResponse
    {
        public string FileName { get; set; }
        public bool IsUploaded { get; set; }
        public string Message { get; set; }
    }
    public class Image
    {
        public string FileName { get; set; }
        public byte[] ImageContent { get; set; }
    }
    public class EmployeeRequest
    {
        public string PrimaryEmail { get; set; }
    }
    public class EmployeeResponse
    {
        public List<EmployeeHeader> value { get; set; }
    }
    public class EmployeeHeader
    {
        public string RecId { get; set; }
    }
    /// <summary>
    /// A request to send to the Ivanti server: link, method number (EA.GetHeaderType) and body.
    /// </summary>
    public class PostManParamHeader : ZaltaNia.Models.PostManParam
    {
        public string Body { get; set; }
    }
    public class PostManParamRes
    {
        public string Result { get; set; }
    }
}
