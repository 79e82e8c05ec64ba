using GSFunction.GS;
using GSFunction.Models;
using System.IO;
using System.Text;
using System.Web;
using Xunit;
using ZaltaNia.Helper;

namespace ZaltaNia.Tests
{
    public class FrameworkTests
    {
        class PostedFile : HttpPostedFileBase
        {
            readonly byte[] bytes;
            public PostedFile(string name, byte[] bytes) { FileName = name; this.bytes = bytes; }
            public override string FileName { get; }
            public override Stream InputStream => new MemoryStream(bytes);
        }

        [Fact]
        public void UploadedFileComesBackFromTheCacheByItsId()
        {
            var bytes = Encoding.UTF8.GetBytes("report");
            string id = FileUploadHelper.ProcessUploadedFile(new MediaAssetUploadModel { FileData = new PostedFile("Report.PDF", bytes) });

            var file = FileUploadHelper.GetStoredFileFromCache(id);
            Assert.Equal("Report.PDF", file.FileName);
            Assert.Equal(bytes, file.FileContent);
            Assert.Same(file, FileUploadHelper.GetStoredFileFromCache(id));
            Assert.Null(FileUploadHelper.GetStoredFileFromCache("unknown"));
        }

        [Fact]
        public void LanguageIsArabicUntilTheCookieSaysOtherwise()
        {
            Web.NewRequest();
            Assert.Equal("ar", LocalizationsManager.GetCurrentLanguage());
            LocalizationsManager.SaveCookie("language", "en");
            Assert.Equal("en", LocalizationsManager.GetCurrentLanguage());
        }
    }
}
