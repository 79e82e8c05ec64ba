/*
 * Adds a ServiceReqResponse, an optional header ID and a GSCustomTable to the
 * SearchResultModelBase members.
 */
using Ivanti.Service.BusinessEntites;
using ZaltaNia.Comon;
using GSFunction.Models;
using System.Web;

namespace ZaltaNia.Models
{
    public class ServiceReqModel : SearchResultModelBase
    {
        public ServiceReqResponse Response { get; set; }
        public int? HeaderID { get; set; }
        public GSCustomTable CustomTable { get; set; }
    }
}
