/*
 * Maps the TIS screens' read, create, update and delete calls onto Ivanti service requests through
 * CommonService, blocking on each call's Result and wrapping the outcome in a completed task.
 * Private helpers do the shared work. Find queries servicereqs by Subject and an optional number,
 * and Header turns a raw JSON record into a screen model. Create, Update and Delete combine a
 * lookup by number with a POST, PATCH or DELETE and, where the screen has files, an attachment
 * upload. A write returns true only when every step it runs succeeds. The public methods differ
 * only in screen code, model types and file list.
 */
using GSFunction.Models;
using Ivanti.Service.BusinessEntites;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ZaltaNia.Models;

namespace Ivanti.Services
{
    /// <summary>
    /// Asynchronous in signature only: the implementation finishes its work before it returns the
    /// task.
    /// </summary>
    public interface ITISService
    {
        Task<TIS01Header> GetTIS01(int id);
        Task<bool> UpdateTIS01(UpdateTIS01Req req);
        Task<bool> DeleteTIS01(int id);
        Task<IEnumerable<TIS02Header>> GetTIS02();
        Task<TIS02Header> GetTIS02(int id);
        Task<bool> CreateTIS02(CreateTIS02Req req);
        Task<bool> UpdateTIS02(UpdateTIS02Req req);
        Task<bool> DeleteTIS02(int id);
        Task<IEnumerable<TIS03Header>> GetTIS03();
        Task<TIS03Header> GetTIS03(int id);
        Task<bool> CreateTIS03(CreateTIS03Req req);
        Task<bool> UpdateTIS03(UpdateTIS03Req req);
        Task<bool> DeleteTIS03(int id);
        Task<IEnumerable<TIS04Header>> GetTIS04();
        Task<TIS04Header> GetTIS04(int id);
        Task<bool> CreateTIS04(CreateTIS04Req req);
        Task<bool> UpdateTIS04(UpdateTIS04Req req);
        Task<bool> DeleteTIS04(int id);
        Task<IEnumerable<TIS05Header>> GetTIS05();
        Task<TIS05Header> GetTIS05(int id);
        Task<bool> CreateTIS05(CreateTIS05Req req);
        Task<bool> UpdateTIS05(UpdateTIS05Req req);
        Task<bool> DeleteTIS05(int id);
        Task<IEnumerable<TIS06Header>> GetTIS06();
        Task<TIS06Header> GetTIS06(int id);
        Task<bool> CreateTIS06(CreateTIS06Req req);
        Task<bool> UpdateTIS06(UpdateTIS06Req req);
        Task<bool> DeleteTIS06(int id);
        Task<IEnumerable<TIS07Header>> GetTIS07();
        Task<TIS07Header> GetTIS07(int id);
        Task<bool> CreateTIS07(CreateTIS07Req req);
        Task<bool> UpdateTIS07(UpdateTIS07Req req);
        Task<bool> DeleteTIS07(int id);
        Task<IEnumerable<TIS08Header>> GetTIS08();
        Task<TIS08Header> GetTIS08(int id);
        Task<bool> CreateTIS08(CreateTIS08Req req);
        Task<bool> UpdateTIS08(UpdateTIS08Req req);
        Task<bool> DeleteTIS08(int id);
        Task<IEnumerable<TIS09Header>> GetTIS09();
        Task<TIS09Header> GetTIS09(int id);
        Task<bool> CreateTIS09(CreateTIS09Req req);
        Task<bool> UpdateTIS09(UpdateTIS09Req req);
        Task<bool> DeleteTIS09(int id);
        Task<IEnumerable<TIS10Header>> GetTIS10();
        Task<TIS10Header> GetTIS10(int id);
        Task<bool> CreateTIS10(CreateTIS10Req req);
        Task<bool> UpdateTIS10(UpdateTIS10Req req);
        Task<bool> DeleteTIS10(int id);
    }

    /// <summary>
    /// Keeps the TIS02-TIS10 records in the Ivanti server as service requests whose Subject is the
    /// screen code, the form's fields on the request and its files as attachments. A record's ID is
    /// its ServiceReqNumber. TIS01 requests are filed through IvantiFnc under their service name, with
    /// their fields as request parameters; an update puts the new values on the request itself.
    /// </summary>
    public class TISService : ITISService
    {
        /// <summary>
        /// Used both as the Subject filter of TIS01 requests and to pick TIS01's parameter mapping
        /// from GetServiceHeaders, so it must equal the configured ServiceName exactly.
        /// </summary>
        private const string TIS01Service = "Threat Intelligence Sharing";
        /// <summary>
        /// Each TISService gets its own CommonService, while the HttpClient inside it is static and
        /// shared.
        /// </summary>
        private readonly CommonService commonService = new CommonService();

        /// <summary>
        /// Returns the raw "value" array of the servicereqs query as JSON objects, so callers read
        /// fields such as RecId by name.
        /// </summary>
        private List<JObject> Find(string subject, int? number = null)
        {
            // The number is compared as a quoted literal: Find("TIS02", 7) builds $filter=Subject
            // eq 'TIS02' and ServiceReqNumber eq '7', and Query escapes everything after
            // "$filter=".
            string filter = CommonService.Filter("Subject", subject) + (number == null ? "" : " and ServiceReqNumber eq '" + number + "'");
            // Result blocks here; the awaits inside CommonService use ConfigureAwait(false), so
            // their continuations do not need this thread.
            return commonService.Query<JObject>("servicereqs", filter).Result["value"].Cast<JObject>().ToList();
        }

        /// <summary>
        /// Changes the record it is given: ServiceReqNumber is copied into ID before conversion, so
        /// a record with ServiceReqNumber 12 yields a model with ID 12, and the other properties
        /// bind by name.
        /// </summary>
        private static T Header<T>(JObject record)
        {
            record["ID"] = record["ServiceReqNumber"];
            return record.ToObject<T>();
        }

        /// <summary>
        /// Lists every request carrying the screen's Subject; no paging option is passed.
        /// </summary>
        private IEnumerable<T> List<T>(string subject) => Find(subject).Select(Header<T>).ToList();

        /// <summary>
        /// A number with no match gives default(T), null for a class model, which callers must
        /// handle.
        /// </summary>
        private T Get<T>(string subject, int id) => Find(subject, id).Select(Header<T>).FirstOrDefault();

        private bool Attach(string recId, List<Image> files)
        {
            // A null or empty list succeeds without any call. Otherwise all files go in one
            // upload, each Image's ImageContent becoming FileContent, and every reply must report
            // IsUploaded.
            return files == null || files.Count == 0 || commonService.Attach(recId, files.Select(x => new UploadedFile { FileName = x.FileName, FileContent = x.ImageContent })).Result.All(x => x.IsUploaded);
        }

        private bool Create(string subject, object req, List<Image> files)
        {
            // The request is turned into JSON first so the Subject can be set on it; any Subject
            // already on req is overwritten with the screen code.
            var record = JObject.FromObject(req);
            record["Subject"] = subject;
            var created = commonService.Create<ServiceResponse>("servicereqs", record).Result;
            // Files are attached only after creation, so a false result can still mean the request
            // exists without all its files.
            return created != null && Attach(created.RecId, files);
        }

        private bool Update(string subject, int? id, object req, List<Image> files)
        {
            // Looks the record up by screen and number to get its RecId; a null id searches for
            // number 0.
            string recId = (string)Find(subject, id ?? 0).FirstOrDefault()?["RecId"];
            // The steps short-circuit: no RecId means no PATCH, and a refused PATCH means no
            // attachments. The PATCH body is req serialized as it stands.
            return recId != null && commonService.Send(new HttpMethod("PATCH"), "api/odata/businessobject/servicereqs('" + recId + "')", JsonConvert.SerializeObject(req)).Result != null && Attach(recId, files);
        }

        private bool Delete(string subject, int id)
        {
            // Same lookup as Update; no RecId returns false without a request.
            string recId = (string)Find(subject, id).FirstOrDefault()?["RecId"];
            // True only when Send reports the DELETE as successful.
            return recId != null && commonService.Send(HttpMethod.Delete, "api/odata/businessobject/servicereqs('" + recId + "')", null).Result != null;
        }

        /// <summary>
        /// The request's parameters, named back through the service's mapping, with the values an
        /// update put on the request over them.
        /// </summary>
        public Task<TIS01Header> GetTIS01(int id)
        {
            // Looked up like the other screens, by Subject and ServiceReqNumber, but with the
            // TIS01 service name as Subject; no match returns a null model.
            var record = Find(TIS01Service, id).FirstOrDefault();
            if (record == null)
                return Task.FromResult<TIS01Header>(null);
            // First throws when no configured service has this name, so the TIS01 service must
            // exist among the ServiceHeader rows.
            var service = commonService.GetServiceHeaders().Result.First(x => x.ServiceName == TIS01Service);
            var fields = new JObject();
            // Every ServiceReqParams row whose ParentLink_RecID is this request's RecId.
            foreach (var param in commonService.Query<JObject>("ServiceReqParams", CommonService.Filter("ParentLink_RecID", (string)record["RecId"])).Result["value"])
            {
                // Translates the Ivanti parameter name back to the model property. Parameters with
                // no mapping and empty-string values are dropped, and when one Ivanti name has two
                // mappings the first wins.
                var map = service.ServiceParameters.FirstOrDefault(x => x.IvantiParameter == (string)param["ParameterName"]);
                if (map != null && (string)param["ParameterValue"] != "")
                    fields[map.ModelParameter] = param["ParameterValue"];
            }
            // The request record is merged over the parameter fields, so a value stored on the
            // request replaces the parameter's. With MergeNullValueHandling.Merge, a null on the
            // record overwrites too. Example: parameter value "a" mapped to Title, with Title "b"
            // on the record, gives Title "b".
            fields.Merge(record, new JsonMergeSettings { MergeNullValueHandling = MergeNullValueHandling.Merge });
            // ServiceReqNumber arrives with the merged record, so Header can copy it into ID.
            return Task.FromResult(Header<TIS01Header>(fields));
        }
        /// <summary>
        /// Files of TIS01 go through the same attachment step as the other screens.
        /// </summary>
        public Task<bool> UpdateTIS01(UpdateTIS01Req req) => Task.FromResult(Update(TIS01Service, req.ID, req, req.TIS01FileList));
        public Task<bool> DeleteTIS01(int id) => Task.FromResult(Delete(TIS01Service, id));
        public Task<IEnumerable<TIS02Header>> GetTIS02() => Task.FromResult(List<TIS02Header>("TIS02"));
        public Task<TIS02Header> GetTIS02(int id) => Task.FromResult(Get<TIS02Header>("TIS02", id));
        public Task<bool> CreateTIS02(CreateTIS02Req req) => Task.FromResult(Create("TIS02", req, req.TIS02FileList));
        public Task<bool> UpdateTIS02(UpdateTIS02Req req) => Task.FromResult(Update("TIS02", req.ID, req, req.TIS02FileList));
        public Task<bool> DeleteTIS02(int id) => Task.FromResult(Delete("TIS02", id));
        public Task<IEnumerable<TIS03Header>> GetTIS03() => Task.FromResult(List<TIS03Header>("TIS03"));
        public Task<TIS03Header> GetTIS03(int id) => Task.FromResult(Get<TIS03Header>("TIS03", id));
        public Task<bool> CreateTIS03(CreateTIS03Req req) => Task.FromResult(Create("TIS03", req, req.TIS03FileList));
        public Task<bool> UpdateTIS03(UpdateTIS03Req req) => Task.FromResult(Update("TIS03", req.ID, req, req.TIS03FileList));
        public Task<bool> DeleteTIS03(int id) => Task.FromResult(Delete("TIS03", id));
        public Task<IEnumerable<TIS04Header>> GetTIS04() => Task.FromResult(List<TIS04Header>("TIS04"));
        public Task<TIS04Header> GetTIS04(int id) => Task.FromResult(Get<TIS04Header>("TIS04", id));
        /// <summary>
        /// TIS04, TIS07 and TIS10 pass no file list, so their writes never upload attachments.
        /// </summary>
        public Task<bool> CreateTIS04(CreateTIS04Req req) => Task.FromResult(Create("TIS04", req, null));
        public Task<bool> UpdateTIS04(UpdateTIS04Req req) => Task.FromResult(Update("TIS04", req.ID, req, null));
        public Task<bool> DeleteTIS04(int id) => Task.FromResult(Delete("TIS04", id));
        public Task<IEnumerable<TIS05Header>> GetTIS05() => Task.FromResult(List<TIS05Header>("TIS05"));
        public Task<TIS05Header> GetTIS05(int id) => Task.FromResult(Get<TIS05Header>("TIS05", id));
        public Task<bool> CreateTIS05(CreateTIS05Req req) => Task.FromResult(Create("TIS05", req, req.TIS05FileList));
        public Task<bool> UpdateTIS05(UpdateTIS05Req req) => Task.FromResult(Update("TIS05", req.ID, req, req.TIS05FileList));
        public Task<bool> DeleteTIS05(int id) => Task.FromResult(Delete("TIS05", id));
        public Task<IEnumerable<TIS06Header>> GetTIS06() => Task.FromResult(List<TIS06Header>("TIS06"));
        public Task<TIS06Header> GetTIS06(int id) => Task.FromResult(Get<TIS06Header>("TIS06", id));
        public Task<bool> CreateTIS06(CreateTIS06Req req) => Task.FromResult(Create("TIS06", req, req.TIS06FileList));
        public Task<bool> UpdateTIS06(UpdateTIS06Req req) => Task.FromResult(Update("TIS06", req.ID, req, req.TIS06FileList));
        public Task<bool> DeleteTIS06(int id) => Task.FromResult(Delete("TIS06", id));
        public Task<IEnumerable<TIS07Header>> GetTIS07() => Task.FromResult(List<TIS07Header>("TIS07"));
        public Task<TIS07Header> GetTIS07(int id) => Task.FromResult(Get<TIS07Header>("TIS07", id));
        public Task<bool> CreateTIS07(CreateTIS07Req req) => Task.FromResult(Create("TIS07", req, null));
        public Task<bool> UpdateTIS07(UpdateTIS07Req req) => Task.FromResult(Update("TIS07", req.ID, req, null));
        public Task<bool> DeleteTIS07(int id) => Task.FromResult(Delete("TIS07", id));
        public Task<IEnumerable<TIS08Header>> GetTIS08() => Task.FromResult(List<TIS08Header>("TIS08"));
        public Task<TIS08Header> GetTIS08(int id) => Task.FromResult(Get<TIS08Header>("TIS08", id));
        public Task<bool> CreateTIS08(CreateTIS08Req req) => Task.FromResult(Create("TIS08", req, req.TIS08FileList));
        public Task<bool> UpdateTIS08(UpdateTIS08Req req) => Task.FromResult(Update("TIS08", req.ID, req, req.TIS08FileList));
        public Task<bool> DeleteTIS08(int id) => Task.FromResult(Delete("TIS08", id));
        public Task<IEnumerable<TIS09Header>> GetTIS09() => Task.FromResult(List<TIS09Header>("TIS09"));
        public Task<TIS09Header> GetTIS09(int id) => Task.FromResult(Get<TIS09Header>("TIS09", id));
        public Task<bool> CreateTIS09(CreateTIS09Req req) => Task.FromResult(Create("TIS09", req, req.TIS09FileList));
        public Task<bool> UpdateTIS09(UpdateTIS09Req req) => Task.FromResult(Update("TIS09", req.ID, req, req.TIS09FileList));
        public Task<bool> DeleteTIS09(int id) => Task.FromResult(Delete("TIS09", id));
        public Task<IEnumerable<TIS10Header>> GetTIS10() => Task.FromResult(List<TIS10Header>("TIS10"));
        public Task<TIS10Header> GetTIS10(int id) => Task.FromResult(Get<TIS10Header>("TIS10", id));
        public Task<bool> CreateTIS10(CreateTIS10Req req) => Task.FromResult(Create("TIS10", req, null));
        public Task<bool> UpdateTIS10(UpdateTIS10Req req) => Task.FromResult(Update("TIS10", req.ID, req, null));
        public Task<bool> DeleteTIS10(int id) => Task.FromResult(Delete("TIS10", id));
    }
}
