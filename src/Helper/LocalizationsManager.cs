/*
 * Thin wrapper over GSCookie for cookie reads and writes. GetCurrentLanguage falls back to "ar"
 * when there is no "language" cookie.
 */
using GSFunction;

namespace ZaltaNia.Helper
{
    public class LocalizationsManager
    {
        public static string GetCurrentLanguage()
        {
            var lang = GSCookie.ReadCookie("language");
            // Only a null read falls back; an empty cookie value is returned as it is.
            if (lang == null)
                lang = "ar";

            return lang;
        }
        public static void SaveCookie(string name, string  value)
        {
            GSCookie.SaveCookie(name, value);  
        }
        public static string ReadCookie(string name)
        {
            return GSCookie.ReadCookie(name);
        }
    }
}
