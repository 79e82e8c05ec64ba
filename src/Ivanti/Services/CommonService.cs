/*
 * Talks to the Ivanti server over one shared HttpClient and reads the portal's service definitions
 * from a database. Query, Send and Create are the building blocks: Query issues an OData GET with
 * one encoded option, Send issues any method with an optional JSON body and turns a refused status
 * into null, and Create posts a record through Send and deserializes the reply. The interface
 * methods are thin wrappers that pick the business object and the filter. GetProcessedCountAsync
 * combines the database list with one count query per service. Every await uses
 * ConfigureAwait(false), so a caller blocking on Result is not waiting for its own request thread.
 */
using GSFunction.Models;
using Ivanti.Service.BusinessEntites;
using Newtonsoft.Json;
using Quamenia.Services;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using ZaltaNia;
using ZaltaNia.Models;

namespace Ivanti.Services
{
    /// <summary>
    /// GetServiceHeaders is the only member that reads no data from the Ivanti server;
    /// GetProcessedCountAsync reads both the database and the server.
    /// </summary>
    public interface ICommonService
    {
        Task<ServiceReqResponse> GetServicereqs(string serviceName);
        Task<ServiceReqResponse> GetServicereqsByRecId(string recId);
        Task<IEnumerable<ServiceHeader>> GetServiceHeaders();
        Task<ServiceResponse> Servicereqs(ServiceRequestHeader request);
        Task<ServiceResponseParams> ServiceReqsParams(ServiceRequesParamstHeader request);
        Task<EmployeeResponse> GetEmployee(string query);
        Task<EmployeeResponse> CreateEmployee(EmployeeRequest request);
        Task<byte[]> GetAttachById(string attachmentId);
        Task<Dictionary<string, int>> GetProcessedCountAsync();
        Task<string> PostMan(PostManParamHeader param);
    }

    /// <summary>
    /// Client of the Ivanti server's REST/OData API at the IvantiUrl setting. Business objects are
    /// under api/odata/businessobject/, attachments under api/rest/Attachment.
    /// </summary>
    public class CommonService : ICommonService
    {
        /// <summary>
        /// One HttpClient for the process, so connections are reused across requests. Its base
        /// address is read once, when the class is first used, and every relative path below
        /// resolves against it. A base with a path must end in '/' to keep that path.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient { BaseAddress = new Uri(ConfigurationManager.AppSettings["IvantiUrl"]) };
        /// <summary>
        /// Prefix of every OData business-object path; the bo name is appended directly, e.g.
        /// "servicereqs" gives api/odata/businessobject/servicereqs.
        /// </summary>
        private const string BusinessObject = "api/odata/businessobject/";

        /// <summary>
        /// An OData filter on one field, the value quoted.
        /// </summary>
        public static string Filter(string field, string value)
        {
            // Single quotes in the value are doubled, the OData escape inside a string literal:
            // Filter("Subject", "it's") gives $filter=Subject eq 'it''s'. A null value yields
            // empty quotes.
            return "$filter=" + field + " eq '" + value?.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Lists a business object; query is one "$option=value" whose value is sent encoded.
        /// </summary>
        public async Task<T> Query<T>(string bo, string query, string paging = "")
        {
            // i is the index just past the first '=', so the option name and '=' stay literal and
            // only the value is escaped; with no '=', i is 0 and the whole query is escaped.
            int i = query.IndexOf('=') + 1;
            // Example: "$filter=Subject eq 'TIS02'" keeps "$filter=" and escapes the rest, spaces
            // becoming %20. paging is appended unescaped and so must begin with '&'.
            string url = BusinessObject + bo + "?" + query.Substring(0, i) + Uri.EscapeDataString(query.Substring(i)) + paging;
            // GetStringAsync throws on a non-success status, so on this path a refusal surfaces as
            // an exception, not as null as in Send.
            return JsonConvert.DeserializeObject<T>(await Client.GetStringAsync(url).ConfigureAwait(false));
        }

        /// <summary>
        /// Sends a JSON body (or none) and gives the reply's text; null when the server refuses.
        /// </summary>
        public async Task<string> Send(HttpMethod method, string url, string body)
        {
            var request = new HttpRequestMessage(method, url);
            // A null body sends no content at all, which is how Delete calls it.
            if (body != null)
                request.Content = new StringContent(body, Encoding.UTF8, "application/json");
            var response = await Client.SendAsync(request).ConfigureAwait(false);
            string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            // Callers test for null to detect a refusal; the text of a refused reply is dropped.
            return response.IsSuccessStatusCode ? text : null;
        }

        public async Task<T> Create<T>(string bo, object record)
        {
            string text = await Send(HttpMethod.Post, BusinessObject + bo, JsonConvert.SerializeObject(record)).ConfigureAwait(false);
            // A refused post yields default(T), which is null for the reference types used here.
            return text == null ? default(T) : JsonConvert.DeserializeObject<T>(text);
        }

        /// <summary>
        /// Attaches files to the record with this RecId, one result per file.
        /// </summary>
        public async Task<List<AttachResponse>> Attach(string recId, IEnumerable<UploadedFile> files)
        {
            // The form carries the target record's RecId as ObjectID, the fixed object type, and
            // each file as a "File" part under its own name, all in one post.
            var form = new MultipartFormDataContent();
            form.Add(new StringContent(recId), "ObjectID");
            form.Add(new StringContent("ServiceReq#"), "ObjectType");
            foreach (var file in files)
                form.Add(new ByteArrayContent(file.FileContent), "File", file.FileName);
            var response = await Client.PostAsync("api/rest/Attachment", form).ConfigureAwait(false);
            // The reply is parsed as a list of AttachResponse whatever the status code, one entry
            // per file.
            return JsonConvert.DeserializeObject<List<AttachResponse>>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        public Task<ServiceReqResponse> GetServicereqs(string serviceName)
        {
            // A service's requests are those whose Subject equals the service name.
            return Query<ServiceReqResponse>("servicereqs", Filter("Subject", serviceName));
        }

        public Task<ServiceReqResponse> GetServicereqsByRecId(string recId)
        {
            // Same list-shaped reply as GetServicereqs, filtered on RecId instead of Subject.
            return Query<ServiceReqResponse>("servicereqs", Filter("RecId", recId));
        }

        /// <summary>
        /// The services configured in the portal database.
        /// </summary>
        public Task<IEnumerable<ServiceHeader>> GetServiceHeaders()
        {
            // Keyed by the header's Id, so the several joined rows of one service fold into a
            // single ServiceHeader.
            var headers = new Dictionary<long, ServiceHeader>();
            using (var connection = Db.Open())
            using (var command = connection.CreateCommand())
            {
                // The LEFT JOIN yields one row per parameter, or a single row with null parameter
                // columns for a service without parameters; ordering by h.Id, p.Id keeps each
                // service's parameters in Id order.
                command.CommandText = "SELECT h.Id, h.ServiceName, h.SvcReqTmplLink, h.SvcReqSubscLink, p.ModelParameter, p.IvantiParameter FROM ServiceHeader h LEFT JOIN ServiceParameter p ON p.ServiceHeaderId = h.Id ORDER BY h.Id, p.Id";
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        ServiceHeader header;
                        // The first row of a service creates its header. Columns 1 to 3 are read
                        // with GetString, so they must not be null.
                        if (!headers.TryGetValue(reader.GetInt64(0), out header))
                            headers.Add(reader.GetInt64(0), header = new ServiceHeader { ServiceName = reader.GetString(1), SvcReqTmplLink = reader.GetString(2), SvcReqSubscLink = reader.GetString(3), ServiceParameters = new List<ServiceParameter>() });
                        // Skips the null parameter columns of a service with no parameters,
                        // leaving its list empty.
                        if (!reader.IsDBNull(4))
                            header.ServiceParameters.Add(new ServiceParameter { ModelParameter = reader.GetString(4), IvantiParameter = reader.GetString(5) });
                    }
            }
            // The work is synchronous; the result is wrapped in a completed task to fit the
            // interface.
            return Task.FromResult<IEnumerable<ServiceHeader>>(headers.Values.ToList());
        }

        /// <summary>
        /// Files a service request; a refused one comes back without a RecId.
        /// </summary>
        public async Task<ServiceResponse> Servicereqs(ServiceRequestHeader request)
        {
            // A refused post becomes an empty ServiceResponse whose RecId is null, so callers
            // check RecId, not the object.
            return await Create<ServiceResponse>("servicereqs", request).ConfigureAwait(false) ?? new ServiceResponse();
        }

        public Task<ServiceResponseParams> ServiceReqsParams(ServiceRequesParamstHeader request)
        {
            // Unlike Servicereqs, a refused post comes back here as null.
            return Create<ServiceResponseParams>("ServiceReqParams", request);
        }

        public Task<EmployeeResponse> GetEmployee(string query)
        {
            return Query<EmployeeResponse>("employees", query);
        }

        public async Task<EmployeeResponse> CreateEmployee(EmployeeRequest request)
        {
            var employee = await Create<EmployeeHeader>("employees", request).ConfigureAwait(false);
            // Wraps the created employee in the list shape GetEmployee returns; a refusal gives an
            // empty list, never null.
            return new EmployeeResponse { value = employee == null ? new List<EmployeeHeader>() : new List<EmployeeHeader> { employee } };
        }

        public async Task<byte[]> GetAttachById(string attachmentId)
        {
            // The id is escaped as a query value; a refused download returns null instead of the
            // error body.
            var response = await Client.GetAsync("api/rest/Attachment?ID=" + Uri.EscapeDataString(attachmentId)).ConfigureAwait(false);
            return response.IsSuccessStatusCode ? await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false) : null;
        }

        /// <summary>
        /// How many requests Ivanti holds for each service of the portal.
        /// </summary>
        public async Task<Dictionary<string, int>> GetProcessedCountAsync()
        {
            // Keyed by service name: two services with the same name share one key, and the later
            // one's count remains.
            var counts = new Dictionary<string, int>();
            // One count query per configured service, run one after another; "&$top=0" asks for no
            // rows, and only the Count of the deserialized reply is kept.
            foreach (var service in await GetServiceHeaders().ConfigureAwait(false))
                counts[service.ServiceName] = (await Query<ServiceReqResponse>("servicereqs", Filter("Subject", service.ServiceName), "&$top=0").ConfigureAwait(false)).Count;
            return counts;
        }

        /// <summary>
        /// Sends the request to the link (absolute, or relative to the Ivanti server) and gives the
        /// reply's text.
        /// </summary>
        public async Task<string> PostMan(PostManParamHeader param)
        {
            // The string found under param.ActionId in EA.GetHeaderType() becomes the HTTP method.
            var method = new HttpMethod(EA.GetHeaderType()[param.ActionId]);
            var request = new HttpRequestMessage(method, param.Link);
            // HttpMethod equality ignores case, so "get" also counts as GET. GET and DELETE go
            // without a body; every other method carries the JSON body, an empty string when Body
            // is null.
            if (method != HttpMethod.Get && method != HttpMethod.Delete)
                request.Content = new StringContent(param.Body ?? "", Encoding.UTF8, "application/json");
            var response = await Client.SendAsync(request).ConfigureAwait(false);
            // The reply text is returned whatever the status, so an error reply reaches the caller
            // as ordinary text, unlike Send.
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }
    }
}
