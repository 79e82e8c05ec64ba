/*
 * ServiceModel pairs one ServiceReq with its AttachResponse list, and FileModelReq adds a record
 * ID and file ID strings to UploadFileModel.
 */
using GSFunction.Models;
using Ivanti.Service.BusinessEntites;
using System.Collections.Generic;
using System.Web;

namespace ZaltaNia.Models
{
    public class ServiceModel
    {
        public ServiceReq ServiceReq { get; set; }
        public List<AttachResponse> AttachResponse { get; set; }
    }
    public class FileModelReq : UploadFileModel
    {
        public string RecId { get; set; }
        public List<string> FileID { get; set; }
    }
}
