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
            var request = new HttpRequest("", "http://127.0.0.1/", "");
            if (language != null)
                request.Cookies.Add(new HttpCookie("language", language));
            return HttpContext.Current = new HttpContext(request, new HttpResponse(new StringWriter()));
        }
    }
}
