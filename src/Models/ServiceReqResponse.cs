using Ivanti.Service.BusinessEntites;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZaltaNia.Models
{
    /// <summary>
    /// A list of Ivanti service requests.
    /// </summary>
    public class ServiceReqResponse
    {
        [JsonProperty("@odata.count")]
        public int Count { get; set; }
        public List<ServiceReq> value { get; set; }
    }
}
