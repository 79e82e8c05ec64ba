using Ivanti.BusinessEntites;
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
        readonly SideBarMenuService sideBar = new SideBarMenuService();

        async Task<int> CreateTLP(string english, string arabic)
        {
            Assert.True(await lists.CreateTLP(new CreateTLPReq { EnglishName = english, ArabicName = arabic }));
            return (await lists.GetTLP()).Last(x => x.EnglishName == english).Id;
        }

        [Fact]
        public async Task LookupRowIsCreatedListedReadUpdatedAndDeleted()
        {
            Assert.True(await lists.CreateImpactIncident(new CreateImpactIncidentReq { EnglishName = "Low", ArabicName = "منخفض", LowScore = 1, HighScore = 3 }));
            var row = (await lists.GetImpactIncident()).Single(x => x.EnglishName == "Low");
            Assert.Equal(("منخفض", 1, 3), (row.ArabicName, row.LowScore, row.HighScore));

            Assert.True(await lists.UpdateImpactIncident(new UpdateImpactIncidentReq { Id = row.Id, EnglishName = "Lowest", ArabicName = "الأدنى", LowScore = 0, HighScore = 2 }));
            var updated = await lists.GetImpactIncident(row.Id);
            Assert.Equal(("Lowest", "الأدنى", 0, 2), (updated.EnglishName, updated.ArabicName, updated.LowScore, updated.HighScore));

            Assert.True(await lists.DeleteImpactIncident(row.Id));
            Assert.Null(await lists.GetImpactIncident(row.Id));
            Assert.DoesNotContain(await lists.GetImpactIncident(), x => x.Id == row.Id);
            Assert.False(await lists.UpdateImpactIncident(new UpdateImpactIncidentReq { Id = row.Id }));
        }

        [Fact]
        public async Task SideBarItemIsFoundUnderItsMenu()
        {
            Assert.True(await sideBar.CreateSideBarMenu(new CreateSideBarMenuReq { EnglishName = "Requests", ArabicName = "الطلبات", Path = "/Home/MenuDashboard", Active = 1 }));
            int menu = (await sideBar.GetSideBarMenu()).Last(x => x.EnglishName == "Requests").Id;
            Assert.True(await sideBar.CreateSideBarItems(new CreateSideBarItemsReq { SideBarMenuId = menu, EnglishName = "Threat hunting", ArabicName = "البحث عن التهديدات", Path = "/TH/TH01Dashboard", Active = 1 }));

            var item = (await sideBar.GetSideBarItems()).Single(x => x.SideBarMenuId == menu);
            Assert.Equal(("Threat hunting", "/TH/TH01Dashboard", 1), (item.EnglishName, item.Path, item.Active));
            Assert.Equal("Requests", (await sideBar.GetSideBarMenu(menu)).EnglishName);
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
            Assert.Equal("أحمر,كهرماني", EA.GetTLPList(amber + "," + red + ",999999"));
            Web.NewRequest("en");
            Assert.Equal("Red,Amber", EA.GetTLPList(red + "," + amber));
            Assert.Equal("Amber", EA.GetTLP()[amber]);
            Assert.Equal("", EA.GetTLP(999999));
            Assert.Equal("", EA.GetTLP((int?)null));
        }
    }
}
