/*
 * Instance version of the GET-and-deserialize call, taking its clients from an injected
 * IHttpClientFactory instead of constructing them. It sets a JSON Accept header and Basic
 * credentials from the app settings, but sends no Accept-Language. It throws on a non-success
 * status and parses the body as T.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Text;
using Newtonsoft.Json;
using GSFunction.CommonClass.Helpers;
using GSFunction.BussinessEntities;

namespace ZaltaNia.Helper
{
    public class DigitalGateWebUrlHelper
    {
        private readonly IHttpClientFactory _httpClientFactory;

        public DigitalGateWebUrlHelper(IHttpClientFactory httpClientFactory)
        {
            _httpClientFactory = httpClientFactory;
        }
        public async Task<T> GetUIAsync<T>()
        {
            var client = _httpClientFactory.CreateClient();
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            var str_header = ConfigurationManager.AppSettings["DigitalGateUser"] + ":" + ConfigurationManager.AppSettings["DigitalGatePassword"];
            string base64 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(str_header));
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", base64);
            // This version inserts "/" between the base URL and "Light", so the base setting
            // should not end with "/"; a setting ending in "/api/" would give ".../api//Light".
            var UIURL = string.Format("{0}/{1}", ConfigurationManager.AppSettings["DigitalGateUrl"], "Light");
            HttpResponseMessage responseMessage = await client.GetAsync(UIURL);
            responseMessage.EnsureSuccessStatusCode();
            var html = responseMessage.Content.ReadAsStringAsync().Result;
            return JsonConvert.DeserializeObject<T>(html);
        }
    }
}
