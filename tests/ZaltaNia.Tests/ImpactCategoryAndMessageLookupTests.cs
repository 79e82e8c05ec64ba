/*
 * Runs create, list, edit, details and delete on one MasterTableController for impact assets,
 * impact incidents, categories and Ivanti messages. It also checks that every posted action of
 * that controller carries the anti-forgery check. Each list replies in its own JSON shape: success
 * comes under Status, status, StatusCode or Code, and the delete text under Msg, content, MsgBody
 * or Message. New Ids are read back by name or code from the list actions.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    /// <summary>
    /// The lookup lists of MasterTableController.ImpactTypeSeverityToImpactIncident.cs to .IvantiMessages.cs
    /// through the controller, one list of each reply family.
    /// </summary>
    public class ImpactCategoryAndMessageLookupTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own controller and
        /// runs the constructor's English request.
        /// </summary>
        readonly MasterTableController c = new MasterTableController();

        public ImpactCategoryAndMessageLookupTests() { Web.NewRequest("en"); }

        static JObject Json(ActionResult r) => JObject.FromObject(((JsonResult)r).Data);
        static T Model<T>(ActionResult r) => (T)((ViewResultBase)r).Model;
        /// <summary>
        /// Builds the expected delete text by filling the DeleteSuccessMsg format with the list's
        /// own message, both read in the current language.
        /// </summary>
        static string Deleted(string list) => string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage(list));

        [Fact]
        public async Task ImpactAssetIsCreatedListedEditedByIdAndDeleted()
        {
            foreach (var name in new[] { "Disk", "Tape" })
                Assert.Equal("Success", (string)Json(c.CreateImpactAsset(new ImpactAssetModelReq { ImpactAsset = new ImpactAsset { EnglishName = name, Score = 3 } }))["Status"]);
            var rows = Model<ImpactAssetModel>(await c.ImpactAssetReqIndex(new ImpactAssetSearchModel())).ImpactAssetList;
            int disk = rows.Single(x => x.EnglishName == "Disk").Id, tape = rows.Single(x => x.EnglishName == "Tape").Id;

            var form = Model<ImpactAssetModelReq>(c.EditImpactAsset(disk));
            form.ImpactAsset.EnglishName = "SSD";
            form.ImpactAsset.Score = 5;
            Assert.Equal("Success", (string)Json(c.EditImpactAsset(form))["Status"]);
            rows = Model<ImpactAssetModel>(await c.PrintImpactAssetReqIndex(new ImpactAssetSearchModel())).ImpactAssetList;
            // Editing Disk to SSD with score 5 must leave Tape's name and score 3 unchanged.
            Assert.Equal(("SSD", 5, "Tape", 3), (rows.Single(x => x.Id == disk).EnglishName, rows.Single(x => x.Id == disk).Score, rows.Single(x => x.Id == tape).EnglishName, rows.Single(x => x.Id == tape).Score));

            Assert.Equal(Deleted("ImpactAsset"), (string)Json(c.DeleteImpactAsset(disk))["Msg"]);
            // Details of a deleted Id throws ArgumentNullException, just as a null Id does.
            Assert.Throws<ArgumentNullException>(() => c.DetailsImpactAsset(disk));
            Assert.Throws<ArgumentNullException>(() => c.EditImpactAsset((int?)null));
        }

        [Fact]
        public async Task ImpactIncidentIsCreatedListedEditedByIdAndDeleted()
        {
            Assert.Equal("1", (string)Json(c.CreateImpactIncident(new ImpactIncidentModelReq { ImpactIncident = new ImpactIncident { EnglishName = "Minor", LowScore = 1, HighScore = 4 } }))["status"]);
            c.CreateImpactIncident(new ImpactIncidentModelReq { ImpactIncident = new ImpactIncident { EnglishName = "Major" } });
            var rows = Model<ImpactIncidentModel>(await c.ImpactIncidentReqIndex(new ImpactIncidentSearchModel())).ImpactIncidentList;
            int minor = rows.Single(x => x.EnglishName == "Minor").Id, major = rows.Single(x => x.EnglishName == "Major").Id;

            var form = Model<ImpactIncidentModelReq>(c.EditImpactIncident(minor));
            Assert.Equal(4, form.ImpactIncident.HighScore);
            form.ImpactIncident.HighScore = 6;
            Assert.Equal("1", (string)Json(c.EditImpactIncident(form))["status"]);
            Assert.Equal(6, ((Quamenia.BusinessEntites.ImpactIncidentHeader)Model<object>(c.DetailsImpactIncident(minor))).HighScore);
            // Major was created without a HighScore and reads back 0.
            Assert.Equal(0, ((Quamenia.BusinessEntites.ImpactIncidentHeader)Model<object>(c.DetailsImpactIncident(major))).HighScore);

            Assert.Equal(Deleted("ImpactIncident"), (string)Json(c.DeleteImpactIncident(minor))["content"]);
            Assert.DoesNotContain(Model<ImpactIncidentModel>(await c.ImpactIncidentReqIndex(new ImpactIncidentSearchModel())).ImpactIncidentList, x => x.Id == minor);
            Assert.Throws<ArgumentNullException>(() => c.EditImpactIncident((int?)null));
        }

        [Fact]
        public async Task CategoryIsCreatedListedEditedByIdAndDeleted()
        {
            foreach (var name in new[] { "Malware", "Phishing" })
                Assert.Equal("1", (string)Json(c.CreateCategory(new CategoryModelReq { Category = new Category { EnglishName = name } }))["StatusCode"]);
            var rows = Model<CategoryModel>(await c.CategoryReqIndex(new CategorySearchModel())).CategoryList;
            int malware = rows.Single(x => x.EnglishName == "Malware").Id, phishing = rows.Single(x => x.EnglishName == "Phishing").Id;

            var form = Model<CategoryModelReq>(c.EditCategory(malware));
            // Clearing the English name is accepted: EA then maps that Id to null, while Phishing
            // keeps its name.
            form.Category.EnglishName = null;
            Assert.Equal("1", (string)Json(c.EditCategory(form))["StatusCode"]);
            Assert.Null(EA.GetCategory()[malware]);
            Assert.Equal("Phishing", EA.GetCategory(phishing));

            Assert.Equal(Deleted("Category"), (string)Json(c.DeleteCategory(malware))["MsgBody"]);
            // After the delete, the Id is gone from EA's dictionary altogether instead of being
            // mapped to null.
            Assert.False(EA.GetCategory().ContainsKey(malware));
            Assert.Throws<ArgumentNullException>(() => c.EditCategory((int?)null));
        }

        [Fact]
        public async Task IvantiMessageIsCreatedListedEditedByIdAndDeleted()
        {
            Assert.Equal("1", (string)Json(c.CreateIvantiMessages(new IvantiMessagesModelReq { IvantiMessages = new IvantiMessages { Code = "Lk13", EnglishName = "Hello" } }))["Code"]);
            int id = Model<IvantiMessagesModel>(await c.IvantiMessagesReqIndex(new IvantiMessagesSearchModel())).IvantiMessagesList.Single(x => x.Code == "Lk13").Id;

            var form = Model<IvantiMessagesModelReq>(c.EditIvantiMessages(id));
            // The edit form carries the Id and an Active of 1, though the create set neither.
            Assert.Equal((id, 1), (form.IvantiMessages.Id, form.IvantiMessages.Active));
            form.IvantiMessages.EnglishName = "Hi";
            c.EditIvantiMessages(form);
            Assert.Equal("Hi", ((Ivanti.BusinessEntites.IvantiMessagesHeader)Model<object>(c.DetailsIvantiMessages(id))).EnglishName);

            Assert.Equal(Deleted("IvantiMessages"), (string)Json(c.DeleteIvantiMessages(id))["Message"]);
            Assert.Throws<ArgumentNullException>(() => c.DetailsIvantiMessages(id));
            Assert.Throws<ArgumentNullException>(() => c.EditIvantiMessages((int?)null));
        }

        [Fact]
        public void EveryPostedListActionChecksTheAntiForgeryToken()
        {
            // Only public methods with HttpPost declared on them directly are checked, and the
            // action name serves as the failure message.
            foreach (var action in typeof(MasterTableController).GetMethods().Where(m => m.IsDefined(typeof(HttpPostAttribute), false)))
                Assert.True(action.IsDefined(typeof(ValidateAntiForgeryTokenAttribute), false), action.Name);
        }
    }
}
