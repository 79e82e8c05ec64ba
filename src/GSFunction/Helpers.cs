using System.Web;
using System.Web.Mvc;

namespace GSFunction.Helpers
{
    /// <summary>
    /// Writes image bytes, or the file at a virtual path, with the given content type.
    /// </summary>
    public class ImageResult : ActionResult
    {
        private readonly byte[] content;
        private readonly string virtualPath;
        private readonly string contentType;

        public ImageResult(byte[] content, string contentType)
        {
            this.content = content;
            this.contentType = contentType;
        }

        public ImageResult(string virtualPath, string contentType)
        {
            this.virtualPath = virtualPath;
            this.contentType = contentType;
        }

        public override void ExecuteResult(ControllerContext context)
        {
            HttpResponseBase response = context.HttpContext.Response;
            response.ContentType = contentType;
            if (content != null)
                response.BinaryWrite(content);
            else
                response.WriteFile(context.HttpContext.Server.MapPath(virtualPath));
        }
    }
}

namespace GSFunction.CommonClass.Helpers
{
    /// <summary>
    /// The culture of the current request thread, e.g. "ar-SA" or "en-US".
    /// </summary>
    public static class CultureHelper
    {
        public static string GetCurrentCulture()
        {
            return System.Threading.Thread.CurrentThread.CurrentCulture.Name;
        }
    }
}

namespace GSFunction
{
    /// <summary>
    /// Reads and writes the current request's cookies.
    /// </summary>
    public static class GSCookie
    {
        public static string ReadCookie(string name)
        {
            return HttpContext.Current.Request.Cookies[name]?.Value;
        }

        public static void SaveCookie(string name, string value)
        {
            var cookie = new HttpCookie(name, value) { Path = "/", Expires = System.DateTime.Now.AddYears(1) };
            HttpContext.Current.Response.Cookies.Set(cookie);
        }
    }
}
