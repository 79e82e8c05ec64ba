using GSFunction.GS;
using GSFunction.Models;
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
    
        class PostedFile : HttpPostedFileBase
        {
            readonly byte[] bytes;
            public PostedFile(string name, byte[] bytes) { FileName = name; this.bytes = bytes; }
            public override string FileName { get; }
            public override Stream InputStream => new MemoryStream(bytes);
        }

        public static HttpPostedFileBase Posted(string name, byte[] bytes)
        {
            return new PostedFile(name, bytes);
        }

        /// <summary>
        /// Posts a file to the upload cache as FileUploadController does; gives its id.
        /// </summary>
        public static string Upload(string name, byte[] bytes)
        {
            return FileUploadHelper.ProcessUploadedFile(new MediaAssetUploadModel { FileData = new PostedFile(name, bytes) });
        }
    }
}
