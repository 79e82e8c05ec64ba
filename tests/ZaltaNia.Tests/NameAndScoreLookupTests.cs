/*
 * Runs create, list, edit and delete on three lookup tables of MasterTableController, reading the
 * whole list back after each change. The three tables reply differently: Confidence gives Status
 * "Success"; Severity and ServiceProviderClassification give Status "1", and their deletes return
 * a Message naming the list. Reply reads a JSON reply property by name, ignoring case, and Model
 * casts a view result's model, so both fail at run time if a reply shape changes. The whole-list
 * comparisons require each table to hold only the rows its test creates.
 */
using Quamenia.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    /// <summary>
    /// The lookup lists of MasterTableController.cs, .ClosureReasonToVulnerabilityType.cs and
    /// .VulnerabilityTypeToImpactTypeSeverity.cs (one list of each file's reply shape) through their
    /// actions, on the SQLite file made from App_Data/ZaltaNia.sql.
    /// </summary>
    public class NameAndScoreLookupTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets a new controller,
        /// and the constructor sets a fresh en request first.
        /// </summary>
        readonly MasterTableController lists = new MasterTableController();

        public NameAndScoreLookupTests() => Web.NewRequest("en");

        static object Reply(ActionResult result, string field)
        {
            var data = ((JsonResult)result).Data;
            // IgnoreCase lets "Status" also match a lower-case status property; for a missing name
            // GetProperty returns null and GetValue then throws.
            return data.GetType().GetProperty(field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).GetValue(data);
        }

        static T Model<T>(ActionResult result) => (T)((ViewResultBase)result).Model;

        [Fact]
        public void ConfidenceRowIsCreatedListedEditedByItsIdAndDeleted()
        {
            // Rows queries again on every call; ReqIndex returns a task and .Result blocks until
            // it completes.
            IEnumerable<ConfidenceHeader> Rows() => Model<ConfidenceModel>(lists.ConfidenceReqIndex(new ConfidenceSearchModel()).Result).ConfidenceList;
            foreach (var name in new[] { "Sure", "Unsure" })
                Assert.Equal("Success", Reply(lists.CreateConfidence(new ConfidenceModelReq { Confidence = new Confidence { EnglishName = name, ArabicName = name } }), "Status"));
            var row = Rows().Single(x => x.EnglishName == "Sure");

            // Edit by id returns the stored form; only the English name is changed before the same
            // form is posted back.
            var form = Model<ConfidenceModelReq>(lists.EditConfidence(row.Id));
            form.Confidence.EnglishName = "Certain";
            Assert.Equal("Success", Reply(lists.EditConfidence(form), "Status"));
            // The list must hold exactly these two names, in this order.
            Assert.Equal(new[] { "Certain", "Unsure" }, Rows().Select(x => x.EnglishName));

            Assert.Equal("Success", Reply(lists.DeleteConfidence(row.Id), "Status"));
            Assert.Equal(new[] { "Unsure" }, Rows().Select(x => x.EnglishName));
            // A null id makes EditConfidence throw ArgumentNullException instead of returning a
            // view.
            Assert.Throws<ArgumentNullException>(() => lists.EditConfidence((int?)null));
        }

        [Fact]
        public void SeverityRowIsEditedByItsIdAndItsDeleteNamesSeverity()
        {
            IEnumerable<SeverityHeader> Rows() => Model<SeverityModel>(lists.SeverityReqIndex(new SeveritySearchModel()).Result).SeverityList;
            foreach (var name in new[] { "Major", "Minor" })
                Assert.Equal("1", Reply(lists.CreateSeverity(new SeverityModelReq { Severity = new Severity { EnglishName = name } }), "Status"));
            var row = Rows().Single(x => x.EnglishName == "Minor");

            var form = Model<SeverityModelReq>(lists.EditSeverity(row.Id));
            form.Severity.EnglishName = "Trivial";
            Assert.Equal("1", Reply(lists.EditSeverity(form), "Status"));
            Assert.Equal(new[] { "Major", "Trivial" }, Rows().Select(x => x.EnglishName));
            // Severity rows were created with only an English name, and after the edit the Arabic
            // name is still null.
            Assert.Null(Rows().Last().ArabicName);

            // Severity's delete is checked by its Message text, not by the Status used for create
            // and edit.
            Assert.Equal("Severity deleted successfully.", Reply(lists.DeleteSeverity(row.Id), "Message"));
            Assert.Equal(new[] { "Major" }, Rows().Select(x => x.EnglishName));
            Assert.Throws<ArgumentNullException>(() => lists.EditSeverity((int?)null));
        }

        [Fact]
        public void ScoredRowIsEditedByItsIdWithItsScoreAndItsDeleteNamesItsList()
        {
            IEnumerable<ServiceProviderClassificationHeader> Rows() => Model<ServiceProviderClassificationModel>(lists.ServiceProviderClassificationReqIndex(new ServiceProviderClassificationSearchModel()).Result).ServiceProviderClassificationList;
            foreach (var score in new[] { 1, 2 })
                Assert.Equal("1", Reply(lists.CreateServiceProviderClassification(new ServiceProviderClassificationModelReq { ServiceProviderClassification = new ServiceProviderClassification { EnglishName = "Tier " + score, Score = score } }), "Status"));
            var row = Rows().Single(x => x.Score == 2);

            var form = Model<ServiceProviderClassificationModelReq>(lists.EditServiceProviderClassification(row.Id));
            // The edit form carries the stored score 2, which is changed to 3; the list then reads
            // scores 1 and 3.
            Assert.Equal(2, form.ServiceProviderClassification.Score);
            form.ServiceProviderClassification.Score = 3;
            Assert.Equal("1", Reply(lists.EditServiceProviderClassification(form), "Status"));
            Assert.Equal(new[] { 1, 3 }, Rows().Select(x => x.Score));

            Assert.Equal("Service provider classification deleted successfully.", Reply(lists.DeleteServiceProviderClassification(row.Id), "Message"));
            Assert.Equal(new[] { 1 }, Rows().Select(x => x.Score));
            Assert.Throws<ArgumentNullException>(() => lists.EditServiceProviderClassification((int?)null));
        }
    }
}
