using GSFunction.GS;
using Ivanti.Service.BusinessEntites;
using Ivanti.Services;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using ZaltaNia.Comon;
using ZaltaNia.Models;

namespace ZaltaNia
{
    /// <summary>
    /// Files, lists and reads the service requests of the portal's services in the Ivanti server.
    /// </summary>
    public static class IvantiFnc
    {
        private static readonly CommonService commonService = new CommonService();

        /// <summary>
        /// The page of requests of the service that Modal's paging values select.
        /// </summary>
        public static ServiceReqModel GetServiceReq<T>(SearchModelBase Modal, T scanHeader, string ServiceReq)
        {
            string paging = Modal.PageSize > 0 ? "&$top=" + Modal.PageSize + "&$skip=" + (Modal.PageIndex - 1) * Modal.PageSize : "";
            return new ServiceReqModel
            {
                Response = commonService.Query<ServiceReqResponse>("servicereqs", CommonService.Filter("Subject", ServiceReq), paging).Result,
                PageSize = Modal.PageSize,
                PageIndex = Modal.PageIndex
            };
        }

        /// <summary>
        /// Files a request of the service and sends each property of the form that the service maps
        /// to an Ivanti parameter. Gives the new request's RecId.
        /// </summary>
        public static string CreateServicerReq<T>(string ServiceReq, T model)
        {
            ServiceHeader Service = commonService.GetServiceHeaders().Result.FirstOrDefault(x => x.ServiceName == ServiceReq);
            ServiceRequestHeader request = new ServiceRequestHeader
            {
                CreatedBy = "HEATAdmin",
                SvcReqTmplLink_Category = "ServiceReqTemplate",
                SvcReqTmplLink = Service.SvcReqTmplLink,
                SvcReqSubscLink_Category = "ServiceReqSubscription",
                SvcReqSubscLink = Service.SvcReqSubscLink,
                ProfileLink_Category = "Employee",
                ProfileLink_RecID = "94295B08873245CC8D81C52008C690BD",
                ProfileLink = "94295B08873245CC8D81C52008C690BD",
                Subject = Service.ServiceName,
            };
            var response = commonService.Servicereqs(request).Result;
            if (!string.IsNullOrEmpty(response.RecId))
            {
                foreach (var property in typeof(T).GetProperties())
                {
                    var parameter = Service.ServiceParameters.FirstOrDefault(x => x.ModelParameter == property.Name);
                    if (parameter != null)
                    {
                        commonService.ServiceReqsParams(new ServiceRequesParamstHeader
                        {
                            ParentLink_Category = "ServiceReq",
                            ParentLink_RecID = response.RecId,
                            ParentLink = "",
                            ParameterName = parameter.IvantiParameter,
                            ParameterValue = model.GetValObjDy(property.Name).ToString(),
                        }).Wait();
                    }
                }
            }
            return response.RecId;
        }

        /// <summary>
        /// Attaches the uploaded files to the request. False for an empty RecId (no request was
        /// filed) or a failed upload; true when every file, or none, was to be attached.
        /// </summary>
        public static bool AttachServicerReq(string RecId, List<string> FileID)
        {
            if (string.IsNullOrEmpty(RecId))
                return false;
            if (FileID == null || FileID.Count == 0)
                return true;
            var files = FileID.Select(FileUploadHelper.GetStoredFileFromCache);
            return commonService.Attach(RecId, files).Result.All(x => x.IsUploaded);
        }

        /// <summary>
        /// The request with this number, without its files.
        /// </summary>
        public static ServiceModel GetDetailsService(string ID)
        {
            var response = commonService.Query<ServiceReqResponse>("servicereqs", CommonService.Filter("ServiceReqNumber", ID)).Result;
            return new ServiceModel { ServiceReq = response.value.FirstOrDefault() };
        }

        /// <summary>
        /// The request with this number and its attachments.
        /// </summary>
        public static ServiceModel GetDetailsServiceFiles(string ID)
        {
            var details = GetDetailsService(ID);
            details.AttachResponse = commonService.Query<JObject>("attachments", CommonService.Filter("ParentLink_RecID", details.ServiceReq.RecId)).Result["value"]
                .Select(x => new AttachResponse { FileName = (string)x["FileName"], IsUploaded = true, Message = (string)x["RecId"] }).ToList();
            return details;
        }
    }
}
