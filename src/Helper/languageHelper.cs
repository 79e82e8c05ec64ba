using GSFunction.CommonClass.Helpers;
using GSFunction;
using System.Web.Mvc;

namespace ZaltaNia.Helper
{
    public class languageHelper
    {
        /// <summary>
        /// Stores the current culture under "_culture". This is a different cookie from the
        /// "language" cookie that GetCurrentLanguage reads.
        /// </summary>
        public void changeLanguage()
        {
            // read current culture
            var currentCulture = CultureHelper.GetCurrentCulture();
            // save cookie
            GSCookie.SaveCookie("_culture", currentCulture); // to save language in Cookie
        }
    }
}
