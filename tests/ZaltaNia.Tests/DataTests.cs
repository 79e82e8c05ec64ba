/*
 * Checks message lookup by key and TLP id naming, switching the language with Web.NewRequest
 * between asserts.
 */
using Quamenia.BusinessEntites;
using Quamenia.Services;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ZaltaNia.Tests
{
    /// <summary>
    /// The portal's data through the real services and EA, on the SQLite file made from App_Data/ZaltaNia.sql.
    /// </summary>
    public class DataTests
    {
        readonly MasterTableService lists = new MasterTableService();

        /// <summary>
        /// Create gives back only a bool, so the Id is read back by English name, and Last takes
        /// the final match when several rows share that name.
        /// </summary>
        async Task<int> CreateTLP(string english, string arabic)
        {
            Assert.True(await lists.CreateTLP(new CreateTLPReq { EnglishName = english, ArabicName = arabic }));
            return (await lists.GetTLP()).Last(x => x.EnglishName == english).Id;
        }

        [Fact]
        public void MessageIsReadInTheCurrentLanguageAndAnUnknownKeyIsItself()
        {
            Web.NewRequest("en");
            Assert.Equal("TIS02 saved successfully.", string.Format("SaveSuccessMsg".GetMessage(), "TIS02"));
            Assert.Equal("Threat intelligence sharing (TIS02)", "tis02".GetMessage());
            Assert.Equal("NoSuchMessage", "NoSuchMessage".GetMessage());
            Web.NewRequest("ar");
            Assert.Equal("تم الحفظ", "SaveSuccess".GetMessage());
        }

        [Fact]
        public async Task LookupIdsAreNamedInTheCurrentLanguage()
        {
            int red = await CreateTLP("Red", "أحمر"), amber = await CreateTLP("Amber", "كهرماني");
            Web.NewRequest("ar");
            Assert.Equal("أحمر", EA.GetTLP(red));
            // The ids are passed amber first but come back red first, so the output does not
            // follow the order of the input string. 999999 matches no row and is dropped with no
            // extra comma.
            Assert.Equal("أحمر,كهرماني", EA.GetTLPList(amber + "," + red + ",999999"));
            Web.NewRequest("en");
            Assert.Equal("Red,Amber", EA.GetTLPList(red + "," + amber));
            Assert.Equal("Amber", EA.GetTLP()[amber]);
            // An unknown id and a null id both give an empty string rather than null.
            Assert.Equal("", EA.GetTLP(999999));
            Assert.Equal("", EA.GetTLP((int?)null));
        }
    }
}
