using System.Collections.Generic;
using Ivanti.BusinessEntites;
using ZaltaNia.Comon;

namespace ZaltaNia.Models
{
    /// <summary>
    /// Form body of an "Advance Service Support" request: the fields of FCR01, which its service
    /// header maps.
    /// </summary>
    public class AS01 : FCR01
    {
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
    public class AS02 : FCR01
    {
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
    public class AS03 : FCR01
    {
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
