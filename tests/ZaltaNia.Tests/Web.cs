using System.IO;
using System.Web;

namespace ZaltaNia.Tests
{
    /// <summary>
    /// A request context for code that reads the current request's cookies.
    /// </summary>
    public static class Web
    {
        public static HttpContext NewRequest(string language = null)
        {
            // Mono's System.Web reads its configuration from the application's paths.
            System.AppDomain.CurrentDomain.SetData(".appVPath", "/");
            System.AppDomain.CurrentDomain.SetData(".appPath", System.AppDomain.CurrentDomain.BaseDirectory);
            var request = new HttpRequest("", "http://127.0.0.1/", "");
            if (language != null)
                request.Cookies.Add(new HttpCookie("language", language));
            return HttpContext.Current = new HttpContext(request, new HttpResponse(new StringWriter()));
        }
    }
}
