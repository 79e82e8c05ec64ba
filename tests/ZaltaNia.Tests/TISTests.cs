/*
 * TIS01 is filed, found by its service request number, downloaded and edited. TIS02 records go
 * through create, list, details, edit and delete by their own ID. TISService's TIS03 lookup, the
 * TIS03 edit and the delete are checked against a number no record has. Model casts an action
 * result to its view model, and Status casts a JSON reply to ReturnMsg, where "1" marks success.
 */
using GSFunction.Models;
using Ivanti.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web.Mvc;
using Xunit;
using ZaltaNia.Controllers;
using ZaltaNia.Models;

namespace ZaltaNia.Tests
{
    public class TISTests
    {
        static T Model<T>(ActionResult result) => (T)((ViewResultBase)result).Model;
        static string Status(ActionResult result) => ((ReturnMsg)((JsonResult)result).Data).Status;

        [Fact]
        public void TIS01IsFiledThroughIvantiThenOpensInDetailsAndEdit()
        {
            Web.NewRequest();
            var c = new TISController();
            var bytes = Encoding.UTF8.GetBytes("ioc list");
            // The file is uploaded first so its cache id can be passed in FileID with the create.
            Assert.Equal("1", Status(c.CreateTIS01(new TIS01ModelReq { TIS01 = new TIS01 { UserName = "amal", ConfidenceId = 2, Source = "feed" }, FileID = new List<string> { Web.Upload("iocs.txt", bytes) } })));
            int number = Model<ServiceReqModel>(c.TIS01ReqIndex(new TIS01SearchModel())).Response.value.Last().ServiceReqNumber;
            var file = Model<ServiceModel>(c.DetailsTIS01(number.ToString())).AttachResponse.Single();
            Assert.Equal(bytes, ((FileContentResult)c.DownloadFileAttachment(file.Message, file.FileName)).FileContents);

            // The edit form loaded by the request number must have ID equal to that number and the
            // filed user name, ConfidenceId 2 and source.
            var form = Model<TIS01ModelReq>(c.EditTIS01(number)).TIS01;
            Assert.Equal(new object[] { number, "amal", 2, "feed" }, new object[] { form.ID, form.UserName, form.ConfidenceId, form.Source });
            form.Source = "analyst";
            // Only Source is changed before the loaded form is posted back; reopening the form
            // shows the user name kept and Source replaced.
            Assert.Equal("1", Status(c.EditTIS01(new TIS01ModelReq { TIS01 = form })));
            form = Model<TIS01ModelReq>(c.EditTIS01(number)).TIS01;
            Assert.Equal(new object[] { "amal", "analyst" }, new object[] { form.UserName, form.Source });
        }

        [Fact]
        public void TIS02RecordIsCreatedListedEditedAndDeleted()
        {
            Web.NewRequest();
            var c = new TISController();
            var files = new List<string> { Web.Upload("a.txt", new byte[] { 1 }), Web.Upload("b.txt", new byte[] { 2 }) };
            Assert.Equal("1", Status(c.CreateTIS02(new TIS02ModelReq { TIS02 = new TIS02 { UserName = "omar", TLPId = 3, Notes = "n1" }, FileID = files })));
            // TIS02 lists records with their own nullable ID, which details, edit and delete then
            // use instead of a service request number.
            var record = Model<TIS02Model>(c.TIS02ReqIndex(new TIS02SearchModel())).TIS02List.Last();
            Assert.Equal(new object[] { "omar", 3 }, new object[] { record.UserName, record.TLPId });
            // Both uploaded files are listed in upload order: a.txt, then b.txt.
            Assert.Equal(new[] { "a.txt", "b.txt" }, Model<ServiceModel>(c.DetailsTIS02(record.ID.ToString())).AttachResponse.Select(x => x.FileName));

            var form = Model<TIS02ModelReq>(c.EditTIS02(record.ID)).TIS02;
            form.Notes = "n2";
            Assert.Equal("1", Status(c.EditTIS02(new TIS02ModelReq { TIS02 = form })));
            Assert.Equal("n2", Model<TIS02ModelReq>(c.EditTIS02(record.ID)).TIS02.Notes);
            // DeleteTIS02 takes a plain int, so the nullable ID is unwrapped; afterwards the
            // record must be gone from the list.
            Assert.Equal("1", Status(c.DeleteTIS02(record.ID.Value)));
            Assert.DoesNotContain(Model<TIS02Model>(c.TIS02ReqIndex(new TIS02SearchModel())).TIS02List, x => x.ID == record.ID);
        }

        [Fact]
        public async Task NoRecordWithTheNumberGivesNullAndTheEditStops()
        {
            Web.NewRequest();
            // int.MaxValue is used as a number with no TIS03 record. GetTIS03 must return null,
            // EditTIS03 must throw ArgumentNullException, and DeleteTIS03 must return false.
            Assert.Null(await new TISService().GetTIS03(int.MaxValue));
            Assert.Throws<ArgumentNullException>(() => new TISController().EditTIS03(int.MaxValue));
            Assert.False(await new TISService().DeleteTIS03(int.MaxValue));
        }
    }
}
