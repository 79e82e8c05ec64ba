/*
 * Static helpers that GET a JSON document from the "Light" endpoint under the DigitalGateUrl
 * setting and deserialize it into T. Both methods build a new HttpClient on each call, ask for
 * JSON, and send the current language from LocalizationsManager as Accept-Language. GetUIAsync
 * adds Basic credentials from the DigitalGateUser and DigitalGatePassword settings, while
 * GetUISSTGAsync sends none. A non-success status makes EnsureSuccessStatusCode throw
 * HttpRequestException before any parsing.
 */
using GSFunction.CommonClass.Helpers;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;


namespace ZaltaNia.Helper
{
    public static class DigitalGateWebRequestUrlHelper
    {
        public static async Task<T> GetUIAsync<T>()
        {
            var handler = new HttpClientHandler();
            using HttpClient client = new HttpClient(handler);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            var Lang = LocalizationsManager.GetCurrentLanguage();
            client.DefaultRequestHeaders.Add("Accept-Language", Lang);
            // The credentials are joined as "user:password", then UTF-8 encoded and Base64
            // encoded; for example, user "a" and password "b" give "a:b" and the header value
            // "YTpi".
            var UIHeader = ConfigurationManager.AppSettings["DigitalGateUser"] + ":" + ConfigurationManager.AppSettings["DigitalGatePassword"];

            var Header = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(UIHeader));
            // The URL is joined with no separator, so DigitalGateUrl must end with "/" for "Light"
            // to become its own path segment: a setting ending in "/api/" yields ".../api/Light".
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Header); var UIURL = String.Format("{0}{1}", ConfigurationManager.AppSettings["DigitalGateUrl"], "Light");
            HttpResponseMessage responseMessage = await client.GetAsync(UIURL);
            responseMessage.EnsureSuccessStatusCode();
            var html = responseMessage.Content.ReadAsStringAsync().Result;
            return JsonConvert.DeserializeObject<T>(html);
        }
        public static async Task<T> GetUISSTGAsync<T>()
        {
            var handler = new HttpClientHandler();
            using HttpClient client = new HttpClient(handler);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            var Lang = LocalizationsManager.GetCurrentLanguage();
            client.DefaultRequestHeaders.Add("Accept-Language", Lang);
            var UIURL = String.Format("{0}{1}", ConfigurationManager.AppSettings["DigitalGateUrl"], "Light");
            HttpResponseMessage responseMessage = await client.GetAsync(UIURL);
            responseMessage.EnsureSuccessStatusCode();
            var html = responseMessage.Content.ReadAsStringAsync().Result;
            return JsonConvert.DeserializeObject<T>(html);
        }
    }
}
