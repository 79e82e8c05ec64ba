/*
 * Supplies MVC views and controllers with localized display text and option dictionaries. Most
 * methods come in groups of three per lookup table. The first turns a comma-separated ID string
 * into a comma-joined name string, the second turns one nullable Id into one name, and the third
 * turns the whole table into an Id-to-name dictionary for drop-downs. Every lookup blocks on a
 * task from one of two service instances held in static fields and shared by all callers, and each
 * call asks the service for its rows again. The Arabic name is chosen only when
 * LocalizationsManager.GetCurrentLanguage() returns exactly "ar"; any other value, including "AR",
 * "ar-SA" or null, yields the English name.
 */
using Quamenia.BusinessEntites;
using Quamenia.Services;
using Ivanti.BusinessEntites;
using ZaltaNia.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Web;
using System.Web.Mvc;

namespace ZaltaNia
{

    public static class EA
    {
        /// <summary>
        /// No values are assigned explicitly, so Green is 0 and Red is 1, and casting an int to
        /// this enum follows that order.
        /// </summary>
        public enum StatusCode { Green, Red }
        /// <summary>
        /// Created once when the static class is first touched, so every request and thread shares
        /// this one instance; the side bar menu and side bar item helpers below go through it and
        /// nothing else here does.
        /// </summary>
        private static ISideBarMenuService SideBarMenuService = new SideBarMenuService();
        /// <summary>
        /// Shared the same way as the field above; the message translation in GSText and GetMessage
        /// and every lookup region from Confidence down to Category call it.
        /// </summary>
        private static IMasterTableService MasterTableService = new MasterTableService();
        /// <summary>
        /// Keys are typed int? although only 1 and 2 are added, and indexing with a null key throws
        /// ArgumentNullException because Dictionary does not accept null keys. A new dictionary is
        /// built on each call, so a caller may change it freely.
        /// </summary>
        public static Dictionary<int?, string> GetActive()
        {
            Dictionary<int?, string> options = new Dictionary<int?, string>();
            options.Add(1, "Active");
            options.Add(2, "DeActivated");
            return options;
        }

        /// <summary>
        /// Reads a property by name through reflection and turns "nothing to show" into "". For
        /// example, an int property holding 0 gives "", one holding 5 gives the boxed 5 with its
        /// type kept, a null or empty string gives "", and any other value comes back unchanged
        /// rather than as a string.
        /// </summary>
        public static object GetValObjDy(this object obj, string propertyName)
        {
            // obj must not be null, and propertyName must name a public instance property of obj's
            // runtime type. GetProperty matches the name case-sensitively and returns null when
            // none matches, and the next line dereferences the result.
            PropertyInfo propInfo = obj.GetType().GetProperty(propertyName);
            var value = propInfo.GetValue(obj, null);
            // The check is on the ToString() text, so a value whose text is empty is treated the
            // same as null.
            if (value != null && !string.IsNullOrEmpty(value.ToString()))
            {
                // Only text exactly equal to "0" is blanked. A decimal 0.00m, whose text is
                // "0.00", or a bool false, whose text is "False", is returned as is.
                if (value.ToString() != "0")
                {
                    return value;
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }

        }
        /// <summary>
        /// Each key equals its label, so a selected page size can be read straight back as an int.
        /// The sizes are added in ascending order, 10, 25, 50 and 100.
        /// </summary>
        public static Dictionary<int, string> GetPagingNumber()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            options.Add(10, "10");
            options.Add(25, "25");
            options.Add(50, "50");
            options.Add(100, "100");
            return options;
        }
        /// <summary>
        /// Maps a numeric code to an HTTP method name, for example 2 to "POST" and 5 to "DELETE".
        /// An unknown code such as 6 throws KeyNotFoundException on indexing, while TryGetValue
        /// returns false.
        /// </summary>
        public static Dictionary<int, string> GetHeaderType()
        {
            Dictionary<int, string> options = new Dictionary<int, string>() { { 1, "GET" }, { 2, "POST" }, { 3, "PUT" }, { 4, "PATCH" }, { 5, "DELETE" } };
            return options;
        }

        /// <summary>
        /// Razor extension that turns a message code into localized text, using the same lookup as
        /// GetMessage. When the code is not found, the code itself is shown, so a missing entry
        /// stays visible on the page instead of rendering blank.
        /// </summary>
        public static HtmlString GSText(this HtmlHelper html, string messageKey)
        {

            string messageValue = messageKey;
            // Blocks on the service task and reads the whole message table on each call, so a page
            // that calls this many times reads the table many times.
            IEnumerable<QuameniaMessagesHeader> _QuameniaMessagesHeader = MasterTableService.GetQuameniaMessages().Result;
            // Both sides are upper-cased, so the match ignores case; "save_btn" and "SAVE_BTN"
            // find the same row. The later FirstOrDefault repeats the same test, so it returns the
            // first matching row.
            if (_QuameniaMessagesHeader.Any(x => x.Code.ToUpper() == messageKey.ToUpper()))
            {
                // Only the exact string "ar" selects ArabicName; any other language value selects
                // EnglishName.
                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    messageValue = _QuameniaMessagesHeader.FirstOrDefault(x => x.Code.ToUpper() == messageKey.ToUpper()).ArabicName;
                }
                else
                {
                    messageValue = _QuameniaMessagesHeader.FirstOrDefault(x => x.Code.ToUpper() == messageKey.ToUpper()).EnglishName;
                }
            }
            // HtmlString tells Razor to write this text as it is, without HTML-encoding it again.
            return new HtmlString(messageValue);

        }
        /// <summary>
        /// String extension that gives the same result as GSText as a plain string, for code
        /// outside a view. For example, "Welcome".GetMessage() returns the row's EnglishName when a
        /// row with code WELCOME exists and the language is not "ar", and returns "Welcome"
        /// unchanged when no row matches.
        /// </summary>
        public static string GetMessage(this string messageKey)
        {
            string messageValue = messageKey;
            IEnumerable<QuameniaMessagesHeader> _QuameniaMessagesHeader = MasterTableService.GetQuameniaMessages().Result;
            if (_QuameniaMessagesHeader.Any(x => x.Code.ToUpper() == messageKey.ToUpper()))
            {
                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    messageValue = _QuameniaMessagesHeader.FirstOrDefault(x => x.Code.ToUpper() == messageKey.ToUpper()).ArabicName;
                }
                else
                {
                    messageValue = _QuameniaMessagesHeader.FirstOrDefault(x => x.Code.ToUpper() == messageKey.ToUpper()).EnglishName;
                }
            }
            return messageValue;
        }

        /// <summary>
        /// Returns true only when MailAddress parses the input and the address it extracts is
        /// exactly the input text.
        /// </summary>
        public static bool IsValidEmail(string email)
        {
            try
            {
                // The constructor throws for null, empty or badly formed input, and the catch
                // below turns any of those into false.
                var addr = new MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }
        #region Side Bar Menu 

        /// <summary>
        /// Turns a comma-separated list of side bar menu Ids into a comma-joined list of their
        /// localized names. Names come out in the order the service returns the rows, not the order
        /// of the input. For example, with rows Id 1 "Home" and Id 3 "Reports", the input "3,1"
        /// gives "Home,Reports", and "1,1" gives just "Home".
        /// </summary>
        public static string GetSideBarMenuList(string SideBarMenuIDList)
        {
            // Split does not trim, so "1, 3" yields " 3", which never equals any Id text and is
            // skipped. A null argument throws here, and an empty string yields one empty entry
            // that matches nothing, so the result is "".
            IEnumerable<string> IDsList = SideBarMenuIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                // Each row's Id is compared as text against the split entries, so "01" does not
                // match Id 1.
                return string.Join(",", SideBarMenuService.GetSideBarMenu().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", SideBarMenuService.GetSideBarMenu().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// A null Id gives "", and an Id with no record gives null, which a view shows blank.
        /// </summary>
        public static string GetSideBarMenu(int? Id)
        {
            // The null test must come first because the (int)Id casts below throw
            // InvalidOperationException on a null Id.
            if (Id == null)
            {
                return "";
            }
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                // The ?. operator turns a missing row into a null return instead of an exception,
                // unlike the master-table lookups further down, which return "".
                return SideBarMenuService.GetSideBarMenu((int)Id).Result?.ArabicName;
            }
            else
            {
                return SideBarMenuService.GetSideBarMenu((int)Id).Result?.EnglishName;
            };
        }
        /// <summary>
        /// Builds an Id-to-name dictionary of all side bar menu rows for drop-downs. When the
        /// service returns null or no rows, it returns the empty dictionary created at the start;
        /// otherwise that dictionary is not used and ToDictionary builds a new one.
        /// </summary>
        public static Dictionary<int, string> GetSideBarMenu()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<SideBarMenuHeader> rows = SideBarMenuService.GetSideBarMenu().Result;

            // Count() walks the rows once and the Select below walks them again. A null result
            // from the service is caught here before anything is enumerated.
            if (rows != null && rows.Count() > 0)
            {
                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    // ToDictionary throws ArgumentException if two rows share an Id, so Ids must
                    // be unique. Names may be null, and then the dictionary holds a null value.
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }
        }
        #endregion Side Bar Menu 
        #region Side Bar Items 

        /// <summary>
        /// Works like GetSideBarMenuList but reads side bar items. For example, with items Id 4
        /// "Users" and Id 7 "Roles", the input "7,4,9" gives "Users,Roles": 9 has no row and is
        /// dropped.
        /// </summary>
        public static string GetSideBarItemsList(string SideBarItemsIDList)
        {
            // The input must not be null, and the entries are matched untrimmed, exactly as in
            // GetSideBarMenuList.
            IEnumerable<string> IDsList = SideBarItemsIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                // The whole item list is fetched and filtered in memory, so the cost grows with
                // the size of the table, not with the number of Ids passed in.
                return string.Join(",", SideBarMenuService.GetSideBarItems().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", SideBarMenuService.GetSideBarItems().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// Like GetSideBarMenu(int?), a null Id gives "" and a missing row null.
        /// </summary>
        public static string GetSideBarItems(int? Id)
        {
            // Guards the cast below; a null Id never reaches the service.
            if (Id == null)
            {
                return "";
            }
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                // The service result may be null, and ?. then gives a null string for the view to
                // show.
                return SideBarMenuService.GetSideBarItems((int)Id).Result?.ArabicName;
            }
            else
            {
                return SideBarMenuService.GetSideBarItems((int)Id).Result?.EnglishName;
            };
        }
        /// <summary>
        /// The empty fallback and the duplicate-Id exception rules are the same as GetSideBarMenu().
        /// </summary>
        public static Dictionary<int, string> GetSideBarItems()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            // The service call blocks the calling thread until its task completes.
            IEnumerable<SideBarItemsHeader> rows = SideBarMenuService.GetSideBarItems().Result;

            // A null or empty row set falls through to the else branch and returns the empty
            // options dictionary.
            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion Side Bar Items 

        #region Confidence Items 

        /// <summary>
        /// Turns comma-separated confidence Ids into comma-joined localized names, following the
        /// same matching, ordering and splitting rules as GetSideBarMenuList. For example, "2" with
        /// a row Id 2 named "High" gives "High", and "" gives "".
        /// </summary>
        public static string GetConfidenceList(string ConfidenceIDList)
        {
            // A null argument throws NullReferenceException here, so callers must pass at least an
            // empty string.
            IEnumerable<string> IDsList = ConfidenceIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetConfidence().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetConfidence().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// Both a null Id and an Id with no row give "", so a stale stored Id renders blank.
        /// </summary>
        public static string GetConfidence(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            // Only this method's single-row service call is made here. When the service returns
            // null, the next check returns "" before any name is read.
            ConfidenceHeader _ConfidenceHeader = MasterTableService.GetConfidence((int)Id).Result;
            if (_ConfidenceHeader == null)
            {
                return "";
            }

            // The language is read after the row is fetched, so one call always returns a name in
            // a single language.
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ConfidenceHeader.ArabicName;
            }
            else
            {
                return _ConfidenceHeader.EnglishName;
            };
        }
        /// <summary>
        /// Dictionary of all confidence rows keyed by Id. On an empty table it returns an empty
        /// dictionary, never null, so a view can bind to it without a null check.
        /// </summary>
        public static Dictionary<int, string> GetConfidence()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ConfidenceHeader> rows = MasterTableService.GetConfidence().Result;

            // rows != null is tested first so that Count() is never called on null.
            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    // An anonymous type carries the Id, cast to int, and the chosen name into
                    // ToDictionary. With rows {1, "Low"} and {2, "High"} and the language "en",
                    // the result is {1: "Low", 2: "High"}.
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion Confidence Items 

        #region Importance Items 

        /// <summary>
        /// Comma-joined importance names for the given Ids. Unknown Ids are dropped without error,
        /// so "5,99" gives just the name for 5 when 99 has no row.
        /// </summary>
        public static string GetImportanceList(string ImportanceIDList)
        {
            IEnumerable<string> IDsList = ImportanceIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetImportance().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetImportance().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// Importance name for one Id. A null Id, and an Id with no row, both give "" rather than
        /// null.
        /// </summary>
        public static string GetImportance(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            // The cast is reached only after the null check above, so it cannot throw here.
            ImportanceHeader _ImportanceHeader = MasterTableService.GetImportance((int)Id).Result;
            if (_ImportanceHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ImportanceHeader.ArabicName;
            }
            else
            {
                return _ImportanceHeader.EnglishName;
            };
        }
        /// <summary>
        /// Importance drop-down options. A duplicate Id in the service rows makes ToDictionary
        /// throw ArgumentException, and an empty or null result gives an empty dictionary.
        /// </summary>
        public static Dictionary<int, string> GetImportance()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ImportanceHeader> rows = MasterTableService.GetImportance().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion Importance Items 

        #region TLP Items 

        /// <summary>
        /// Comma-joined TLP names for comma-separated Ids. Spaces after commas stop a match, so
        /// build the input with "," and nothing else.
        /// </summary>
        public static string GetTLPList(string TLPIDList)
        {
            IEnumerable<string> IDsList = TLPIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetTLP().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetTLP().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One TLP name by Id, or "" when the Id is null or has no row.
        /// </summary>
        public static string GetTLP(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            // The lookup by Id blocks on the service task; any exception the task holds is
            // rethrown here wrapped in an AggregateException.
            TLPHeader _TLPHeader = MasterTableService.GetTLP((int)Id).Result;
            if (_TLPHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _TLPHeader.ArabicName;
            }
            else
            {
                return _TLPHeader.EnglishName;
            };
        }
        /// <summary>
        /// TLP options keyed by Id, named in Arabic only for the exact language "ar".
        /// </summary>
        public static Dictionary<int, string> GetTLP()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<TLPHeader> rows = MasterTableService.GetTLP().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion TLP Items 

        #region YesNoAnswer Items 

        /// <summary>
        /// Comma-joined yes/no answer names. Repeated Ids in the input do not repeat names, because
        /// the filter runs over the table rows, not over the input.
        /// </summary>
        public static string GetYesNoAnswerList(string YesNoAnswerIDList)
        {
            IEnumerable<string> IDsList = YesNoAnswerIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetYesNoAnswer().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetYesNoAnswer().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One yes/no answer name by Id; "" both for a null Id and for an Id the service does not
        /// find.
        /// </summary>
        public static string GetYesNoAnswer(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            YesNoAnswerHeader _YesNoAnswerHeader = MasterTableService.GetYesNoAnswer((int)Id).Result;
            if (_YesNoAnswerHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _YesNoAnswerHeader.ArabicName;
            }
            else
            {
                return _YesNoAnswerHeader.EnglishName;
            };
        }
        /// <summary>
        /// Yes/no answer options keyed by Id. Keys keep the service's row order as the dictionary's
        /// enumeration order in practice, although Dictionary does not promise any order.
        /// </summary>
        public static Dictionary<int, string> GetYesNoAnswer()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<YesNoAnswerHeader> rows = MasterTableService.GetYesNoAnswer().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion YesNoAnswer Items 

        #region ThreatClassification Items 

        /// <summary>
        /// Comma-joined threat classification names. For example, with rows 1 "Malware" and 2
        /// "Phishing", the input "2,1" yields "Malware,Phishing", following the row order.
        /// </summary>
        public static string GetThreatClassificationList(string ThreatClassificationIDList)
        {
            IEnumerable<string> IDsList = ThreatClassificationIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetThreatClassification().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetThreatClassification().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One threat classification name by Id. Returning "" instead of null lets callers
        /// concatenate or compare the result without a null check.
        /// </summary>
        public static string GetThreatClassification(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            // The cast to int is reached only after the null check, so it does not throw here.
            ThreatClassificationHeader _ThreatClassificationHeader = MasterTableService.GetThreatClassification((int)Id).Result;
            if (_ThreatClassificationHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ThreatClassificationHeader.ArabicName;
            }
            else
            {
                return _ThreatClassificationHeader.EnglishName;
            };
        }
        /// <summary>
        /// Threat classification options keyed by Id; empty when the service returns null or no
        /// rows.
        /// </summary>
        public static Dictionary<int, string> GetThreatClassification()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ThreatClassificationHeader> rows = MasterTableService.GetThreatClassification().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion ThreatClassification Items 

        #region ClosureReason Items 

        /// <summary>
        /// Comma-joined closure reason names for an Id list. The whole table is read on each call
        /// and filtered in memory.
        /// </summary>
        public static string GetClosureReasonList(string ClosureReasonIDList)
        {
            IEnumerable<string> IDsList = ClosureReasonIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetClosureReason().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetClosureReason().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One closure reason name by Id, with "" for a null Id or a missing row.
        /// </summary>
        public static string GetClosureReason(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            ClosureReasonHeader _ClosureReasonHeader = MasterTableService.GetClosureReason((int)Id).Result;
            if (_ClosureReasonHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ClosureReasonHeader.ArabicName;
            }
            else
            {
                return _ClosureReasonHeader.EnglishName;
            };
        }
        /// <summary>
        /// Closure reason options keyed by Id. An empty table yields an empty dictionary, not an
        /// exception.
        /// </summary>
        public static Dictionary<int, string> GetClosureReason()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ClosureReasonHeader> rows = MasterTableService.GetClosureReason().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion ClosureReason Items 

        #region IoCsType Items 

        /// <summary>
        /// Comma-joined IoCs type names; an empty input string gives "", and a null input throws.
        /// </summary>
        public static string GetIoCsTypeList(string IoCsTypeIDList)
        {
            IEnumerable<string> IDsList = IoCsTypeIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetIoCsType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetIoCsType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One IoCs type name by Id; "" when the Id is null or no row exists.
        /// </summary>
        public static string GetIoCsType(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            IoCsTypeHeader _IoCsTypeHeader = MasterTableService.GetIoCsType((int)Id).Result;
            if (_IoCsTypeHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _IoCsTypeHeader.ArabicName;
            }
            else
            {
                return _IoCsTypeHeader.EnglishName;
            };
        }
        /// <summary>
        /// IoCs type options keyed by Id, in Arabic or English according to the current language.
        /// </summary>
        public static Dictionary<int, string> GetIoCsType()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<IoCsTypeHeader> rows = MasterTableService.GetIoCsType().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion IoCsType Items 

        #region VulnerabilityList Items 

        /// <summary>
        /// Turns comma-separated Ids into comma-joined names from the vulnerability list table.
        /// Matching is on each row's Id text, so "007" never matches Id 7.
        /// </summary>
        public static string GetVulnerabilityListList(string VulnerabilityListIDList)
        {
            IEnumerable<string> IDsList = VulnerabilityListIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetVulnerabilityList().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetVulnerabilityList().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One name from the vulnerability list table by Id, with "" for a null Id or a missing
        /// row.
        /// </summary>
        public static string GetVulnerabilityList(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            VulnerabilityListHeader _VulnerabilityListHeader = MasterTableService.GetVulnerabilityList((int)Id).Result;
            if (_VulnerabilityListHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _VulnerabilityListHeader.ArabicName;
            }
            else
            {
                return _VulnerabilityListHeader.EnglishName;
            };
        }
        /// <summary>
        /// Options from the vulnerability list table keyed by Id. Two rows with the same Id make
        /// ToDictionary throw ArgumentException.
        /// </summary>
        public static Dictionary<int, string> GetVulnerabilityList()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<VulnerabilityListHeader> rows = MasterTableService.GetVulnerabilityList().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion VulnerabilityList Items 

        #region Severity Items 

        /// <summary>
        /// Comma-joined severity names for the given Ids, in table order rather than input order.
        /// </summary>
        public static string GetSeverityList(string SeverityIDList)
        {
            IEnumerable<string> IDsList = SeverityIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetSeverity().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetSeverity().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One severity name by Id; null and unknown Ids both give "".
        /// </summary>
        public static string GetSeverity(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            // The service result may be null; the check that follows handles that before any name
            // is read.
            SeverityHeader _SeverityHeader = MasterTableService.GetSeverity((int)Id).Result;
            if (_SeverityHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _SeverityHeader.ArabicName;
            }
            else
            {
                return _SeverityHeader.EnglishName;
            };
        }
        /// <summary>
        /// Severity options keyed by Id; an empty dictionary when the service gives null or no
        /// rows.
        /// </summary>
        public static Dictionary<int, string> GetSeverity()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<SeverityHeader> rows = MasterTableService.GetSeverity().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion Severity Items 

        #region VulnerabilityType Items 

        /// <summary>
        /// Comma-joined vulnerability type names. Ids are compared as strings, after a split on
        /// commas with no trimming.
        /// </summary>
        public static string GetVulnerabilityTypeList(string VulnerabilityTypeIDList)
        {
            IEnumerable<string> IDsList = VulnerabilityTypeIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetVulnerabilityType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetVulnerabilityType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One vulnerability type name by Id, or "" when the Id is null or has no row.
        /// </summary>
        public static string GetVulnerabilityType(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            VulnerabilityTypeHeader _VulnerabilityTypeHeader = MasterTableService.GetVulnerabilityType((int)Id).Result;
            if (_VulnerabilityTypeHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _VulnerabilityTypeHeader.ArabicName;
            }
            else
            {
                return _VulnerabilityTypeHeader.EnglishName;
            };
        }
        /// <summary>
        /// Vulnerability type options keyed by Id; only an exact "ar" language yields the Arabic
        /// names.
        /// </summary>
        public static Dictionary<int, string> GetVulnerabilityType()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<VulnerabilityTypeHeader> rows = MasterTableService.GetVulnerabilityType().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion VulnerabilityType Items 

        #region IncidentType Items 

        /// <summary>
        /// Comma-joined incident type names. For example, with rows 3 "Outage" and 8 "Breach", the
        /// input "8,3,8" gives "Outage,Breach".
        /// </summary>
        public static string GetIncidentTypeList(string IncidentTypeIDList)
        {
            IEnumerable<string> IDsList = IncidentTypeIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetIncidentType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetIncidentType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One incident type name by Id; "" when the Id is null or the row is missing.
        /// </summary>
        public static string GetIncidentType(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            IncidentTypeHeader _IncidentTypeHeader = MasterTableService.GetIncidentType((int)Id).Result;
            if (_IncidentTypeHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _IncidentTypeHeader.ArabicName;
            }
            else
            {
                return _IncidentTypeHeader.EnglishName;
            };
        }
        /// <summary>
        /// Incident type options keyed by Id; the same empty fallback and duplicate-Id behaviour as
        /// the other option builders.
        /// </summary>
        public static Dictionary<int, string> GetIncidentType()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<IncidentTypeHeader> rows = MasterTableService.GetIncidentType().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion IncidentType Items 

        #region ServiceProviderClassification Items 

        /// <summary>
        /// Comma-joined service provider classification names for a comma-separated Id list.
        /// </summary>
        public static string GetServiceProviderClassificationList(string ServiceProviderClassificationIDList)
        {
            IEnumerable<string> IDsList = ServiceProviderClassificationIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetServiceProviderClassification().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetServiceProviderClassification().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One service provider classification name by Id; "" for a null Id or a missing row.
        /// </summary>
        public static string GetServiceProviderClassification(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            // The call blocks until the service task completes, and the returned row may be null.
            ServiceProviderClassificationHeader _ServiceProviderClassificationHeader = MasterTableService.GetServiceProviderClassification((int)Id).Result;
            if (_ServiceProviderClassificationHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ServiceProviderClassificationHeader.ArabicName;
            }
            else
            {
                return _ServiceProviderClassificationHeader.EnglishName;
            };
        }
        /// <summary>
        /// Service provider classification options keyed by Id; never null, empty when the table
        /// has no rows.
        /// </summary>
        public static Dictionary<int, string> GetServiceProviderClassification()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ServiceProviderClassificationHeader> rows = MasterTableService.GetServiceProviderClassification().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion ServiceProviderClassification Items 

        #region ImpactedService Items 

        /// <summary>
        /// Comma-joined impacted service names. Unknown Ids are skipped, so the result can hold
        /// fewer names than the input has Ids.
        /// </summary>
        public static string GetImpactedServiceList(string ImpactedServiceIDList)
        {
            IEnumerable<string> IDsList = ImpactedServiceIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetImpactedService().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetImpactedService().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One impacted service name by Id, with "" as the fallback for null or unknown Ids.
        /// </summary>
        public static string GetImpactedService(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            ImpactedServiceHeader _ImpactedServiceHeader = MasterTableService.GetImpactedService((int)Id).Result;
            if (_ImpactedServiceHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ImpactedServiceHeader.ArabicName;
            }
            else
            {
                return _ImpactedServiceHeader.EnglishName;
            };
        }
        /// <summary>
        /// Impacted service options keyed by Id, localized by the current language.
        /// </summary>
        public static Dictionary<int, string> GetImpactedService()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ImpactedServiceHeader> rows = MasterTableService.GetImpactedService().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion ImpactedService Items 

        #region SophisticationAttack Items 

        /// <summary>
        /// Comma-joined sophistication attack names for the given Ids, in the row order the service
        /// returns.
        /// </summary>
        public static string GetSophisticationAttackList(string SophisticationAttackIDList)
        {
            IEnumerable<string> IDsList = SophisticationAttackIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetSophisticationAttack().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetSophisticationAttack().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One sophistication attack name by Id; "" when the Id is null or the service finds no
        /// row.
        /// </summary>
        public static string GetSophisticationAttack(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            SophisticationAttackHeader _SophisticationAttackHeader = MasterTableService.GetSophisticationAttack((int)Id).Result;
            if (_SophisticationAttackHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _SophisticationAttackHeader.ArabicName;
            }
            else
            {
                return _SophisticationAttackHeader.EnglishName;
            };
        }
        /// <summary>
        /// Sophistication attack options keyed by Id; empty when the service returns null or no
        /// rows.
        /// </summary>
        public static Dictionary<int, string> GetSophisticationAttack()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<SophisticationAttackHeader> rows = MasterTableService.GetSophisticationAttack().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion SophisticationAttack Items 

        #region ImpactTypeSeverity Items 

        /// <summary>
        /// Comma-joined impact type severity names. A trailing comma, as in "1,2,", adds an empty
        /// entry that matches nothing and changes nothing.
        /// </summary>
        public static string GetImpactTypeSeverityList(string ImpactTypeSeverityIDList)
        {
            IEnumerable<string> IDsList = ImpactTypeSeverityIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetImpactTypeSeverity().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetImpactTypeSeverity().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One impact type severity name by Id, or "" for a null Id or a missing row.
        /// </summary>
        public static string GetImpactTypeSeverity(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            ImpactTypeSeverityHeader _ImpactTypeSeverityHeader = MasterTableService.GetImpactTypeSeverity((int)Id).Result;
            if (_ImpactTypeSeverityHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ImpactTypeSeverityHeader.ArabicName;
            }
            else
            {
                return _ImpactTypeSeverityHeader.EnglishName;
            };
        }
        /// <summary>
        /// Impact type severity options keyed by Id. Each row's Id must be unique or ToDictionary
        /// throws ArgumentException.
        /// </summary>
        public static Dictionary<int, string> GetImpactTypeSeverity()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ImpactTypeSeverityHeader> rows = MasterTableService.GetImpactTypeSeverity().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion ImpactTypeSeverity Items 

        #region ImpactAsset Items 

        /// <summary>
        /// Comma-joined impact asset names for a comma-separated Id list; a null list throws at
        /// Split.
        /// </summary>
        public static string GetImpactAssetList(string ImpactAssetIDList)
        {
            IEnumerable<string> IDsList = ImpactAssetIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetImpactAsset().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetImpactAsset().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One impact asset name by Id; "" for a null Id or an Id with no row.
        /// </summary>
        public static string GetImpactAsset(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            ImpactAssetHeader _ImpactAssetHeader = MasterTableService.GetImpactAsset((int)Id).Result;
            if (_ImpactAssetHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ImpactAssetHeader.ArabicName;
            }
            else
            {
                return _ImpactAssetHeader.EnglishName;
            };
        }
        /// <summary>
        /// Impact asset options keyed by Id, in Arabic only for the exact language "ar".
        /// </summary>
        public static Dictionary<int, string> GetImpactAsset()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ImpactAssetHeader> rows = MasterTableService.GetImpactAsset().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion ImpactAsset Items 

        #region PublishedExternally Items 

        /// <summary>
        /// Comma-joined names from the published-externally table. For example, "1" with a row Id 1
        /// named "Yes" gives "Yes", and "4" with no such row gives "".
        /// </summary>
        public static string GetPublishedExternallyList(string PublishedExternallyIDList)
        {
            IEnumerable<string> IDsList = PublishedExternallyIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetPublishedExternally().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetPublishedExternally().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One published-externally name by Id; "" when the Id is null or unknown.
        /// </summary>
        public static string GetPublishedExternally(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            PublishedExternallyHeader _PublishedExternallyHeader = MasterTableService.GetPublishedExternally((int)Id).Result;
            if (_PublishedExternallyHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _PublishedExternallyHeader.ArabicName;
            }
            else
            {
                return _PublishedExternallyHeader.EnglishName;
            };
        }
        /// <summary>
        /// Published-externally options keyed by Id; an empty dictionary when the table is empty.
        /// </summary>
        public static Dictionary<int, string> GetPublishedExternally()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<PublishedExternallyHeader> rows = MasterTableService.GetPublishedExternally().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion PublishedExternally Items 

        #region RootCause Items 

        /// <summary>
        /// Comma-joined root cause names. The filter keeps each matching row once, however many
        /// times its Id appears in the input.
        /// </summary>
        public static string GetRootCauseList(string RootCauseIDList)
        {
            IEnumerable<string> IDsList = RootCauseIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetRootCause().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetRootCause().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One root cause name by Id; null and unknown Ids both produce "".
        /// </summary>
        public static string GetRootCause(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            // Reached only with a non-null Id, so the cast is safe from InvalidOperationException
            // at this point.
            RootCauseHeader _RootCauseHeader = MasterTableService.GetRootCause((int)Id).Result;
            if (_RootCauseHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _RootCauseHeader.ArabicName;
            }
            else
            {
                return _RootCauseHeader.EnglishName;
            };
        }
        /// <summary>
        /// Root cause options keyed by Id, localized; the same null, empty and duplicate-Id rules
        /// as the other option builders.
        /// </summary>
        public static Dictionary<int, string> GetRootCause()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<RootCauseHeader> rows = MasterTableService.GetRootCause().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion RootCause Items 

        #region AttackStatus Items 

        /// <summary>
        /// Comma-joined attack status names for a comma-separated Id list, in table row order.
        /// </summary>
        public static string GetAttackStatusList(string AttackStatusIDList)
        {
            IEnumerable<string> IDsList = AttackStatusIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetAttackStatus().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetAttackStatus().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One attack status name by Id; "" for a null Id or a missing row.
        /// </summary>
        public static string GetAttackStatus(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            AttackStatusHeader _AttackStatusHeader = MasterTableService.GetAttackStatus((int)Id).Result;
            if (_AttackStatusHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _AttackStatusHeader.ArabicName;
            }
            else
            {
                return _AttackStatusHeader.EnglishName;
            };
        }
        /// <summary>
        /// Attack status options keyed by Id; empty when the service result is null or has no rows.
        /// </summary>
        public static Dictionary<int, string> GetAttackStatus()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<AttackStatusHeader> rows = MasterTableService.GetAttackStatus().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion AttackStatus Items 

        #region ImpactIncident Items 

        /// <summary>
        /// Comma-joined impact incident names. Entries such as " 2", with a leading space, never
        /// match, because Split leaves the space in place.
        /// </summary>
        public static string GetImpactIncidentList(string ImpactIncidentIDList)
        {
            IEnumerable<string> IDsList = ImpactIncidentIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetImpactIncident().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetImpactIncident().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One impact incident name by Id, with "" for a null Id or a missing row.
        /// </summary>
        public static string GetImpactIncident(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            ImpactIncidentHeader _ImpactIncidentHeader = MasterTableService.GetImpactIncident((int)Id).Result;
            if (_ImpactIncidentHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ImpactIncidentHeader.ArabicName;
            }
            else
            {
                return _ImpactIncidentHeader.EnglishName;
            };
        }
        /// <summary>
        /// Impact incident options keyed by Id, in the current language's names.
        /// </summary>
        public static Dictionary<int, string> GetImpactIncident()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ImpactIncidentHeader> rows = MasterTableService.GetImpactIncident().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion ImpactIncident Items 

        #region ImpactType Items 

        /// <summary>
        /// Comma-joined impact type names for the given Ids; unknown Ids are dropped.
        /// </summary>
        public static string GetImpactTypeList(string ImpactTypeIDList)
        {
            IEnumerable<string> IDsList = ImpactTypeIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetImpactType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetImpactType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One impact type name by Id; "" when the Id is null or has no row.
        /// </summary>
        public static string GetImpactType(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            ImpactTypeHeader _ImpactTypeHeader = MasterTableService.GetImpactType((int)Id).Result;
            if (_ImpactTypeHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ImpactTypeHeader.ArabicName;
            }
            else
            {
                return _ImpactTypeHeader.EnglishName;
            };
        }
        /// <summary>
        /// Impact type options keyed by Id. The options dictionary declared first is returned only
        /// when there are no rows.
        /// </summary>
        public static Dictionary<int, string> GetImpactType()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ImpactTypeHeader> rows = MasterTableService.GetImpactType().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion ImpactType Items 

        #region IRType Items 

        /// <summary>
        /// Comma-joined IRType names for a comma-separated Id list. For example, "1,2" with only Id
        /// 2 present yields that single name with no comma.
        /// </summary>
        public static string GetIRTypeList(string IRTypeIDList)
        {
            IEnumerable<string> IDsList = IRTypeIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetIRType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetIRType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One IRType name by Id; "" for a null Id or a missing row.
        /// </summary>
        public static string GetIRType(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            IRTypeHeader _IRTypeHeader = MasterTableService.GetIRType((int)Id).Result;
            if (_IRTypeHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _IRTypeHeader.ArabicName;
            }
            else
            {
                return _IRTypeHeader.EnglishName;
            };
        }
        /// <summary>
        /// IRType options keyed by Id; an empty dictionary when nothing comes back from the
        /// service.
        /// </summary>
        public static Dictionary<int, string> GetIRType()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<IRTypeHeader> rows = MasterTableService.GetIRType().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion IRType Items 

        #region SeverityLevel Items 

        /// <summary>
        /// Comma-joined severity level names, ordered as the service returns the rows.
        /// </summary>
        public static string GetSeverityLevelList(string SeverityLevelIDList)
        {
            IEnumerable<string> IDsList = SeverityLevelIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetSeverityLevel().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetSeverityLevel().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One severity level name by Id; null and unknown Ids both give "".
        /// </summary>
        public static string GetSeverityLevel(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            SeverityLevelHeader _SeverityLevelHeader = MasterTableService.GetSeverityLevel((int)Id).Result;
            if (_SeverityLevelHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _SeverityLevelHeader.ArabicName;
            }
            else
            {
                return _SeverityLevelHeader.EnglishName;
            };
        }
        /// <summary>
        /// Severity level options keyed by Id; a duplicate Id among the rows throws
        /// ArgumentException.
        /// </summary>
        public static Dictionary<int, string> GetSeverityLevel()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<SeverityLevelHeader> rows = MasterTableService.GetSeverityLevel().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion SeverityLevel Items 

        #region ASDescription Items 

        /// <summary>
        /// Comma-joined ASDescription names for the given Ids, matched on each row's Id text.
        /// </summary>
        public static string GetASDescriptionList(string ASDescriptionIDList)
        {
            IEnumerable<string> IDsList = ASDescriptionIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetASDescription().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetASDescription().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One ASDescription name by Id, or "" for a null Id or a missing row.
        /// </summary>
        public static string GetASDescription(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            ASDescriptionHeader _ASDescriptionHeader = MasterTableService.GetASDescription((int)Id).Result;
            if (_ASDescriptionHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ASDescriptionHeader.ArabicName;
            }
            else
            {
                return _ASDescriptionHeader.EnglishName;
            };
        }
        /// <summary>
        /// ASDescription options keyed by Id, with Arabic names only for the exact language "ar".
        /// </summary>
        public static Dictionary<int, string> GetASDescription()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ASDescriptionHeader> rows = MasterTableService.GetASDescription().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion ASDescription Items 

        #region SupportType Items 

        /// <summary>
        /// Comma-joined support type names for a comma-separated Id list; an empty string gives "".
        /// </summary>
        public static string GetSupportTypeList(string SupportTypeIDList)
        {
            IEnumerable<string> IDsList = SupportTypeIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetSupportType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetSupportType().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One support type name by Id; "" when the Id is null or no row is found.
        /// </summary>
        public static string GetSupportType(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            SupportTypeHeader _SupportTypeHeader = MasterTableService.GetSupportType((int)Id).Result;
            if (_SupportTypeHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _SupportTypeHeader.ArabicName;
            }
            else
            {
                return _SupportTypeHeader.EnglishName;
            };
        }
        /// <summary>
        /// Support type options keyed by Id; empty, never null, when there are no rows.
        /// </summary>
        public static Dictionary<int, string> GetSupportType()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<SupportTypeHeader> rows = MasterTableService.GetSupportType().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion SupportType Items 

        #region AssignedTeam Items 

        /// <summary>
        /// Comma-joined assigned team names. For example, with rows 5 "Blue" and 6 "Red", the input
        /// "6,5" gives "Blue,Red".
        /// </summary>
        public static string GetAssignedTeamList(string AssignedTeamIDList)
        {
            IEnumerable<string> IDsList = AssignedTeamIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetAssignedTeam().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetAssignedTeam().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One assigned team name by Id; "" for a null Id or a missing row.
        /// </summary>
        public static string GetAssignedTeam(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            AssignedTeamHeader _AssignedTeamHeader = MasterTableService.GetAssignedTeam((int)Id).Result;
            if (_AssignedTeamHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _AssignedTeamHeader.ArabicName;
            }
            else
            {
                return _AssignedTeamHeader.EnglishName;
            };
        }
        /// <summary>
        /// Assigned team options keyed by Id, localized by the current language.
        /// </summary>
        public static Dictionary<int, string> GetAssignedTeam()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<AssignedTeamHeader> rows = MasterTableService.GetAssignedTeam().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion AssignedTeam Items 

        #region ImpactLevel Items 

        /// <summary>
        /// Comma-joined impact level names for the given Ids, skipping those with no row.
        /// </summary>
        public static string GetImpactLevelList(string ImpactLevelIDList)
        {
            IEnumerable<string> IDsList = ImpactLevelIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetImpactLevel().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetImpactLevel().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One impact level name by Id; "" for null or unknown Ids.
        /// </summary>
        public static string GetImpactLevel(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            ImpactLevelHeader _ImpactLevelHeader = MasterTableService.GetImpactLevel((int)Id).Result;
            if (_ImpactLevelHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _ImpactLevelHeader.ArabicName;
            }
            else
            {
                return _ImpactLevelHeader.EnglishName;
            };
        }
        /// <summary>
        /// Impact level options keyed by Id; the same empty and duplicate-Id rules as the other
        /// option builders.
        /// </summary>
        public static Dictionary<int, string> GetImpactLevel()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<ImpactLevelHeader> rows = MasterTableService.GetImpactLevel().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion ImpactLevel Items 

        #region Collection Items 

        /// <summary>
        /// Comma-joined collection names for a comma-separated Id list, in table row order.
        /// </summary>
        public static string GetCollectionList(string CollectionIDList)
        {
            IEnumerable<string> IDsList = CollectionIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetCollection().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetCollection().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One collection name by Id; "" when the Id is null or the service returns no row.
        /// </summary>
        public static string GetCollection(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            CollectionHeader _CollectionHeader = MasterTableService.GetCollection((int)Id).Result;
            if (_CollectionHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _CollectionHeader.ArabicName;
            }
            else
            {
                return _CollectionHeader.EnglishName;
            };
        }
        /// <summary>
        /// Collection options keyed by Id; an empty dictionary when the service gives null or no
        /// rows.
        /// </summary>
        public static Dictionary<int, string> GetCollection()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<CollectionHeader> rows = MasterTableService.GetCollection().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion Collection Items 

        #region Category Items 

        /// <summary>
        /// Comma-joined category names for a comma-separated Id list. Input entries are not
        /// trimmed, and unknown Ids are dropped.
        /// </summary>
        public static string GetCategoryList(string CategoryIDList)
        {
            IEnumerable<string> IDsList = CategoryIDList.Split(',');
            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return string.Join(",", MasterTableService.GetCategory().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.ArabicName));
            }
            else
            {
                return string.Join(",", MasterTableService.GetCategory().Result.Where(x => IDsList.Contains(x.Id.ToString())).Select(a => a.EnglishName));
            }
        }

        /// <summary>
        /// One category name by Id; "" for a null Id or a missing row.
        /// </summary>
        public static string GetCategory(int? Id)
        {
            if (Id == null)
            {
                return "";
            }
            // Blocks on the service task; a null row is turned into "" by the check below.
            CategoryHeader _CategoryHeader = MasterTableService.GetCategory((int)Id).Result;
            if (_CategoryHeader == null)
            {
                return "";
            }

            if (LocalizationsManager.GetCurrentLanguage() == "ar")
            {
                return _CategoryHeader.ArabicName;
            }
            else
            {
                return _CategoryHeader.EnglishName;
            };
        }
        /// <summary>
        /// Category options keyed by Id, named in Arabic when the language is exactly "ar" and in
        /// English otherwise.
        /// </summary>
        public static Dictionary<int, string> GetCategory()
        {
            Dictionary<int, string> options = new Dictionary<int, string>();
            IEnumerable<CategoryHeader> rows = MasterTableService.GetCategory().Result;

            if (rows != null && rows.Count() > 0)
            {

                if (LocalizationsManager.GetCurrentLanguage() == "ar")
                {
                    return rows.Select(a => new { Value = (int)a.Id, ArabicName = a.ArabicName })
                                             .ToDictionary(key => key.Value, value => value.ArabicName);

                }
                else
                {
                    return rows.Select(a => new { Value = (int)a.Id, EnglishName = a.EnglishName })
                                             .ToDictionary(key => key.Value, value => value.EnglishName);
                }
            }
            else
            {
                return options;
            }




        }
        #endregion Category Items 
    }
}
