using GSFunction.GS;
using System.Text;
using Xunit;
using ZaltaNia.Helper;

namespace ZaltaNia.Tests
{
    public class FrameworkTests
    {
        [Fact]
        public void UploadedFileComesBackFromTheCacheByItsId()
        {
            var bytes = Encoding.UTF8.GetBytes("report");
            string id = Web.Upload("Report.PDF", bytes);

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
