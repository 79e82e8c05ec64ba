/*
 * Handles the threat-intelligence-sharing screens for ten modules, TIS01 through TIS10, each with
 * a dashboard, a search page, a listing, a print listing, create, edit, delete and details
 * actions. Form posts are copied field by field into request objects. Any uploaded file IDs are
 * resolved from the upload cache into attachment images. The request then goes to the service,
 * whose task is awaited with .Result, and the boolean outcome becomes a JSON ReturnMsg carrying
 * "1" on success or "2" on failure. TIS01 lists, creates and shows its records through IvantiFnc
 * under the label "Threat Intelligence Sharing", while TIS02–TIS10 list, create and edit through
 * _tISService. TIS01 edit and delete also go through _tISService. Details pages for every module
 * read through IvantiFnc by a string ID.
 */
namespace ZaltaNia.Controllers
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Ivanti;
    using Ivanti.Services;
    using Ivanti.Service;
    using Ivanti.Service.BusinessEntites;
    using ZaltaNia;
    using ZaltaNia.Models;
    using GSFunction;
    using GSFunction.Models;
    
    /// <summary>
    /// ASP.NET MVC creates a new controller for each request by default, so the two service objects
    /// below are built afresh per request and hold no state between requests.
    /// </summary>
    public class TISController : BaseController
    {
        
        /// <summary>
        /// Every TIS02–TIS10 list, create, read, update and delete call goes through this instance,
        /// as do TIS01 edit and delete. Each call returns a task that the actions block on with
        /// .Result, so the action does not continue until the service replies.
        /// </summary>
        private ITISService _tISService = new TISService();
        
        /// <summary>
        /// Instantiated together with _tISService whenever the controller is constructed.
        /// </summary>
        private ICommonService commonService = new CommonService();
        
        /// <summary>
        /// Has no verb attribute, so it answers any HTTP method. It returns a full View with its
        /// layout, unlike the Index and ReqIndex actions, which return partials meant to be loaded
        /// into a page.
        /// </summary>
        public ActionResult TIS01Dashboard()
        {
            return View();
        }
        
        [HttpGet()]
        public ActionResult TIS01Index()
        {
            // Builds an empty search model so the search form renders with a non-null TIS01 header
            // to bind its filter fields against.
            TIS01SearchModel Modal = new TIS01SearchModel();
            Modal.TIS01 = new TIS01Header();
            // The defaults give a first request of page 1 at 20 rows per page. ReqIndex receives
            // these values back through model binding when the form posts.
            Modal.PageSize = 20;
            Modal.PageIndex = 1;
            return PartialView(Modal);
        }
        
        /// <summary>
        /// Has no verb attribute, so the search form may post or send a query string. The listing
        /// comes from IvantiFnc rather than _tISService, unlike every other module's ReqIndex.
        /// </summary>
        public ActionResult TIS01ReqIndex(TIS01SearchModel Modal)
        {
            // Model binding leaves TIS01 null when the request carries none of its fields. Here an
            // empty header is substituted because GetServiceReq receives it directly as its filter
            // argument.
            if ((Modal.TIS01 == null))
            {
                Modal.TIS01 = new TIS01Header();
            }
            // Passes the whole search model along with the header and the module label. The same
            // literal is used by CreateTIS01, which ties the records created there to the ones
            // listed here.
            ServiceReqModel ServReqModel = IvantiFnc.GetServiceReq(Modal, Modal.TIS01, "Threat Intelligence Sharing");
            return PartialView(ServReqModel);
        }
        
        /// <summary>
        /// Runs the same IvantiFnc query as TIS01ReqIndex with the same null guard. It returns the
        /// ServiceReqModel to this action's own partial view for printing.
        /// </summary>
        public ActionResult PrintTIS01ReqIndex(TIS01SearchModel Modal)
        {
            if ((Modal.TIS01 == null))
            {
                Modal.TIS01 = new TIS01Header();
            }
            ServiceReqModel ServReqModel = IvantiFnc.GetServiceReq(Modal, Modal.TIS01, "Threat Intelligence Sharing");
            return PartialView(ServReqModel);
        }
        
        /// <summary>
        /// Returns the empty create form as a full View. The form posts back to the overload below,
        /// which requires the anti-forgery token rendered in it.
        /// </summary>
        [HttpGet()]
        public ActionResult CreateTIS01()
        {
            return View();
        }
        
        /// <summary>
        /// MVC rejects a post without a matching anti-forgery token before this body runs. Creating
        /// and attaching are two separate IvantiFnc calls whose order matters.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult CreateTIS01(TIS01ModelReq Modal)
        {
            // The returned recId names the new service request. It must exist before the next
            // call, which attaches files to that record.
            string recId = IvantiFnc.CreateServicerReq("Threat Intelligence Sharing", Modal.TIS01);
            // Gets the file IDs as they were posted rather than resolving them from the upload
            // cache the way the other modules do. Its boolean is the only value the success check
            // reads.
            bool success = IvantiFnc.AttachServicerReq(recId, Modal.FileID);
            // The outcome shown to the user depends only on the attach step. A record whose
            // creation succeeded but whose attach failed still gets the failure reply.
            if ((success == true))
            {
                // Code "1" marks success. The SaveSuccessMsg text serves as a format string, and
                // the TIS01 text fills its placeholder.
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS01"))));
            }
            else
            {
                // Code "2" marks failure. Both branches pass true as the second argument, so only
                // the code and the texts tell the two outcomes apart.
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// ID is nullable so that a request without it still binds. The method then decides for
        /// itself how to report the missing value instead of leaving it to MVC's binding error.
        /// </summary>
        [HttpGet()]
        public ActionResult EditTIS01(Nullable<int> ID)
        {
            // With no ID the action throws and no view is rendered. The exception text is passed
            // as the constructor's first argument.
            if ((ID.HasValue == false))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            // .Result blocks until the service task finishes. A faulted task surfaces here as an
            // AggregateException wrapping the service's error.
            TIS01Header TIS01Header = _tISService.GetTIS01(ID.Value).Result;
            if ((TIS01Header != null))
            {
                TIS01 TIS01 = new TIS01();
                TIS01.ID = TIS01Header.ID;
                TIS01.UserID = TIS01Header.UserID;
                TIS01.UserName = TIS01Header.UserName;
                TIS01.EntityName = TIS01Header.EntityName;
                TIS01.Email = TIS01Header.Email;
                TIS01.ConfidenceId = TIS01Header.ConfidenceId;
                TIS01.ImportanceId = TIS01Header.ImportanceId;
                TIS01.Source = TIS01Header.Source;
                TIS01.TISDescription = TIS01Header.TISDescription;
                TIS01.Notes = TIS01Header.Notes;
                TIS01.TLPId = TIS01Header.TLPId;
                TIS01.VulnerabilityInSharedInformation = TIS01Header.VulnerabilityInSharedInformation;
                TIS01.RelatedIncidentAtEntity = TIS01Header.RelatedIncidentAtEntity;
                // Copies the record's existing file list into the model so the edit partial can
                // show current attachments. New uploads travel separately in FileID when the form
                // posts.
                TIS01.TIS01FileRespList = TIS01Header.TIS01FileRespList;
                TIS01ModelReq Model = new TIS01ModelReq();
                Model.TIS01 = TIS01;
                return PartialView(Model);
            }
            else
            {
                // A null header means the service found no record for that ID. The exception text
                // includes the ID, for example "No Data Related to ID = 42".
                throw new System.ArgumentNullException(("No Data Related to ID = " + ID));
            }
        }
        
        /// <summary>
        /// Rebuilds an update request from the posted model. Since the whole TIS01 object is
        /// dereferenced, a post without any TIS01 fields fails at the first assignment.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult EditTIS01(TIS01ModelReq Modal)
        {
            // Every editable field, including ID, UserID and UserName, comes from the posted form,
            // so the values sent to the service are exactly what the client submitted.
            UpdateTIS01Req Request = new UpdateTIS01Req();
            Request.ID = Modal.TIS01.ID;
            Request.UserID = Modal.TIS01.UserID;
            Request.UserName = Modal.TIS01.UserName;
            Request.EntityName = Modal.TIS01.EntityName;
            Request.Email = Modal.TIS01.Email;
            Request.ConfidenceId = Modal.TIS01.ConfidenceId;
            Request.ImportanceId = Modal.TIS01.ImportanceId;
            Request.Source = Modal.TIS01.Source;
            Request.TISDescription = Modal.TIS01.TISDescription;
            Request.Notes = Modal.TIS01.Notes;
            Request.TLPId = Modal.TIS01.TLPId;
            Request.VulnerabilityInSharedInformation = Modal.TIS01.VulnerabilityInSharedInformation;
            Request.RelatedIncidentAtEntity = Modal.TIS01.RelatedIncidentAtEntity;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            // Starts as an empty list and stays empty when no file IDs were posted. The service
            // therefore always receives a list rather than null.
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            // The null check must come first: the && short-circuits, so Count is never read on a
            // null list.
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                // Runs i from 0 through Count - 1 inclusive, so each posted ID yields exactly one
                // attachment, in posted order. For example, three IDs become three Image entries
                // at indexes 0, 1 and 2.
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    // Each ID is resolved through the upload cache. The file content therefore has
                    // to be uploaded and cached by an earlier request before this form is
                    // submitted.
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            // Holds only the files uploaded during this edit. The existing attachments shown by
            // the GET action are not included in this list.
            Request.TIS01FileList = Attachs;
            // The boolean from the service alone chooses between the success and failure replies
            // below.
            bool Result = _tISService.UpdateTIS01(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS01"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Takes a non-nullable int, so a request without a parsable Id fails model binding before
        /// reaching the service.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult DeleteTIS01(int Id)
        {
            // Blocks on the delete task. A false result and a faulted task take different paths:
            // the first returns the failure JSON, the second throws.
            bool Result = _tISService.DeleteTIS01(Id).Result;
            if ((Result == true))
            {
                // Uses the DeleteSuccess and DeleteSuccessMsg texts, with the TIS01 text formatted
                // into the message.
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("TIS01"))));
            }
            else
            {
                // The delete failure reply uses the same SaveFailed and TryAgainMsg keys as the
                // save actions, under code "2".
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// ID is a string here, unlike the int used by EditTIS01, because IvantiFnc looks details
        /// up by a string key.
        /// </summary>
        [HttpGet()]
        public ActionResult DetailsTIS01(string ID)
        {
            // IsNullOrEmpty rejects both null and "". The other modules' Details actions test only
            // for null, so "" reaches IvantiFnc there.
            if (string.IsNullOrEmpty(ID))
                throw new System.ArgumentNullException("ID is Required ");
            // Fetches the record together with its files. TIS04, TIS07 and TIS10 call
            // GetDetailsService instead; those three modules take no attachments.
            ServiceModel Model = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(Model);
        }
        
        /// <summary>
        /// Returns the TIS02 landing page as a full view. HttpGet limits it to GET requests.
        /// </summary>
        [HttpGet()]
        public ActionResult TIS02Dashboard()
        {
            return View();
        }
        
        /// <summary>
        /// Has no verb attribute, unlike TIS01Index. It seeds the same defaults: an empty header,
        /// 20 rows per page, page 1.
        /// </summary>
        public ActionResult TIS02Index()
        {
            TIS02SearchModel Modal = new TIS02SearchModel();
            Modal.TIS02 = new TIS02Header();
            Modal.PageSize = 20;
            Modal.PageIndex = 1;
            return PartialView(Modal);
        }
        
        /// <summary>
        /// Lists TIS02 records from _tISService rather than through IvantiFnc.
        /// </summary>
        public ActionResult TIS02ReqIndex(TIS02SearchModel Modal)
        {
            // Guarantees Modal.TIS02 is non-null from here on, as in the TIS01 listing.
            if ((Modal.TIS02 == null))
            {
                Modal.TIS02 = new TIS02Header();
            }
            // GetTIS02 takes no arguments, so the whole set is fetched no matter what the search
            // form sent.
            System.Collections.Generic.IEnumerable<TIS02Header> TIS2Headers = _tISService.GetTIS02().Result;
            TIS02Model TIS02Model = new TIS02Model();
            TIS02Model.TIS02List = TIS2Headers;
            // Only the paging numbers pass from the request to the view model. For example,
            // PageSize 20 and PageIndex 3 reach the view unchanged together with the full list,
            // and no slicing is done here.
            TIS02Model.PageSize = Modal.PageSize;
            TIS02Model.PageIndex = Modal.PageIndex;
            return PartialView(TIS02Model);
        }
        
        /// <summary>
        /// Fetches the same unfiltered set for the print partial.
        /// </summary>
        public ActionResult PrintTIS02ReqIndex(TIS02SearchModel Modal)
        {
            if ((Modal.TIS02 == null))
            {
                Modal.TIS02 = new TIS02Header();
            }
            System.Collections.Generic.IEnumerable<TIS02Header> TIS2Headers = _tISService.GetTIS02().Result;
            TIS02Model TIS02Model = new TIS02Model();
            TIS02Model.TIS02List = TIS2Headers;
            // PageSize and PageIndex are not set on this model, so the print view gets the list
            // without the request's paging values.
            return PartialView(TIS02Model);
        }
        
        [HttpGet()]
        public ActionResult CreateTIS02()
        {
            return View();
        }
        
        /// <summary>
        /// Creates a TIS02 record from the posted form plus any cached uploads, then replies with
        /// ReturnMsg JSON.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult CreateTIS02(TIS02ModelReq Modal)
        {
            // No ID is copied because the record does not exist yet. The other fields map one to
            // one from the posted TIS02.
            CreateTIS02Req Request = new CreateTIS02Req();
            Request.UserName = Modal.TIS02.UserName;
            Request.Email = Modal.TIS02.Email;
            Request.ConfidenceId = Modal.TIS02.ConfidenceId;
            Request.ImportanceId = Modal.TIS02.ImportanceId;
            Request.Source = Modal.TIS02.Source;
            Request.TISDescription = Modal.TIS02.TISDescription;
            Request.Notes = Modal.TIS02.Notes;
            Request.TLPId = Modal.TIS02.TLPId;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            // Attachments are resolved as in EditTIS01: one Image per posted file ID, taken from
            // the upload cache, with an empty list when none are posted.
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            Request.TIS02FileList = Attachs;
            // Creation succeeds or fails as one service call, without the separate attach step
            // TIS01 uses.
            bool Result = _tISService.CreateTIS02(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS02"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads a TIS02 record by its int ID for the edit partial. It throws on a missing ID or an
        /// unknown record, as EditTIS01 does.
        /// </summary>
        [HttpGet()]
        public ActionResult EditTIS02(Nullable<int> ID)
        {
            if ((ID.HasValue == false))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            TIS02Header TIS02Header = _tISService.GetTIS02(ID.Value).Result;
            if ((TIS02Header != null))
            {
                TIS02 TIS02 = new TIS02();
                TIS02.ID = TIS02Header.ID;
                TIS02.UserName = TIS02Header.UserName;
                TIS02.Email = TIS02Header.Email;
                TIS02.ConfidenceId = TIS02Header.ConfidenceId;
                TIS02.ImportanceId = TIS02Header.ImportanceId;
                TIS02.Source = TIS02Header.Source;
                TIS02.TISDescription = TIS02Header.TISDescription;
                TIS02.Notes = TIS02Header.Notes;
                TIS02.TLPId = TIS02Header.TLPId;
                // Carries over the stored file list so the form can show the attachments the
                // record already has.
                TIS02.TIS02FileRespList = TIS02Header.TIS02FileRespList;
                TIS02ModelReq Model = new TIS02ModelReq();
                Model.TIS02 = TIS02;
                return PartialView(Model);
            }
            else
            {
                throw new System.ArgumentNullException(("No Data Related to ID = " + ID));
            }
        }
        
        /// <summary>
        /// Sends the edited TIS02 fields and any newly uploaded files to UpdateTIS02.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult EditTIS02(TIS02ModelReq Modal)
        {
            // The ID posted back by the edit form tells the service which record to update.
            UpdateTIS02Req Request = new UpdateTIS02Req();
            Request.ID = Modal.TIS02.ID;
            Request.UserName = Modal.TIS02.UserName;
            Request.Email = Modal.TIS02.Email;
            Request.ConfidenceId = Modal.TIS02.ConfidenceId;
            Request.ImportanceId = Modal.TIS02.ImportanceId;
            Request.Source = Modal.TIS02.Source;
            Request.TISDescription = Modal.TIS02.TISDescription;
            Request.Notes = Modal.TIS02.Notes;
            Request.TLPId = Modal.TIS02.TLPId;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            // Holds only the uploads from this post. Existing files are not re-sent.
            Request.TIS02FileList = Attachs;
            bool Result = _tISService.UpdateTIS02(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS02"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Deletes the TIS02 record by Id. The failure branch reuses the save-failure texts.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult DeleteTIS02(int Id)
        {
            bool Result = _tISService.DeleteTIS02(Id).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("TIS02"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Only null is rejected. An empty string is passed through to IvantiFnc.
        /// </summary>
        [HttpGet()]
        public ActionResult DetailsTIS02(string ID)
        {
            if ((ID == null))
                throw new System.ArgumentNullException("ID is Required ");
            // Loads the record with its files for display.
            ServiceModel Model = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(Model);
        }
        
        /// <summary>
        /// Returns the TIS03 landing page as a full view.
        /// </summary>
        [HttpGet()]
        public ActionResult TIS03Dashboard()
        {
            return View();
        }
        
        /// <summary>
        /// Seeds the TIS03 search form with an empty header and page 1 of 20 rows.
        /// </summary>
        public ActionResult TIS03Index()
        {
            TIS03SearchModel Modal = new TIS03SearchModel();
            Modal.TIS03 = new TIS03Header();
            Modal.PageSize = 20;
            Modal.PageIndex = 1;
            return PartialView(Modal);
        }
        
        /// <summary>
        /// Builds the TIS03 listing from the full GetTIS03 result plus the posted paging numbers.
        /// </summary>
        public ActionResult TIS03ReqIndex(TIS03SearchModel Modal)
        {
            if ((Modal.TIS03 == null))
            {
                Modal.TIS03 = new TIS03Header();
            }
            // Fetches every TIS03 header. No filter from the search model is passed on.
            System.Collections.Generic.IEnumerable<TIS03Header> TIS3Headers = _tISService.GetTIS03().Result;
            TIS03Model TIS03Model = new TIS03Model();
            TIS03Model.TIS03List = TIS3Headers;
            TIS03Model.PageSize = Modal.PageSize;
            TIS03Model.PageIndex = Modal.PageIndex;
            return PartialView(TIS03Model);
        }
        
        /// <summary>
        /// Fetches the same full set for printing, without paging values.
        /// </summary>
        public ActionResult PrintTIS03ReqIndex(TIS03SearchModel Modal)
        {
            if ((Modal.TIS03 == null))
            {
                Modal.TIS03 = new TIS03Header();
            }
            System.Collections.Generic.IEnumerable<TIS03Header> TIS3Headers = _tISService.GetTIS03().Result;
            TIS03Model TIS03Model = new TIS03Model();
            TIS03Model.TIS03List = TIS3Headers;
            return PartialView(TIS03Model);
        }
        
        [HttpGet()]
        public ActionResult CreateTIS03()
        {
            return View();
        }
        
        /// <summary>
        /// Creates a TIS03 record. It carries the same fields as TIS02 (user name, email,
        /// confidence, importance, source, description, notes and TLP) plus cached attachments.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult CreateTIS03(TIS03ModelReq Modal)
        {
            CreateTIS03Req Request = new CreateTIS03Req();
            Request.UserName = Modal.TIS03.UserName;
            Request.Email = Modal.TIS03.Email;
            Request.ConfidenceId = Modal.TIS03.ConfidenceId;
            Request.ImportanceId = Modal.TIS03.ImportanceId;
            Request.Source = Modal.TIS03.Source;
            Request.TISDescription = Modal.TIS03.TISDescription;
            Request.Notes = Modal.TIS03.Notes;
            Request.TLPId = Modal.TIS03.TLPId;
            // Attach is reassigned to a fresh Image on each pass of the loop below, so each list
            // entry is a separate object.
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            Request.TIS03FileList = Attachs;
            // The boolean from CreateTIS03 alone selects the reply.
            bool Result = _tISService.CreateTIS03(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS03"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Reads a TIS03 record for editing. It throws on a missing ID or an unknown record.
        /// </summary>
        [HttpGet()]
        public ActionResult EditTIS03(Nullable<int> ID)
        {
            if ((ID.HasValue == false))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            TIS03Header TIS03Header = _tISService.GetTIS03(ID.Value).Result;
            if ((TIS03Header != null))
            {
                TIS03 TIS03 = new TIS03();
                TIS03.ID = TIS03Header.ID;
                TIS03.UserName = TIS03Header.UserName;
                TIS03.Email = TIS03Header.Email;
                TIS03.ConfidenceId = TIS03Header.ConfidenceId;
                TIS03.ImportanceId = TIS03Header.ImportanceId;
                TIS03.Source = TIS03Header.Source;
                TIS03.TISDescription = TIS03Header.TISDescription;
                TIS03.Notes = TIS03Header.Notes;
                TIS03.TLPId = TIS03Header.TLPId;
                // Copies the stored attachment list so the form can show it.
                TIS03.TIS03FileRespList = TIS03Header.TIS03FileRespList;
                TIS03ModelReq Model = new TIS03ModelReq();
                Model.TIS03 = TIS03;
                return PartialView(Model);
            }
            else
            {
                throw new System.ArgumentNullException(("No Data Related to ID = " + ID));
            }
        }
        
        /// <summary>
        /// Sends the edited TIS03 fields with any new uploads to UpdateTIS03.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult EditTIS03(TIS03ModelReq Modal)
        {
            UpdateTIS03Req Request = new UpdateTIS03Req();
            Request.ID = Modal.TIS03.ID;
            Request.UserName = Modal.TIS03.UserName;
            Request.Email = Modal.TIS03.Email;
            Request.ConfidenceId = Modal.TIS03.ConfidenceId;
            Request.ImportanceId = Modal.TIS03.ImportanceId;
            Request.Source = Modal.TIS03.Source;
            Request.TISDescription = Modal.TIS03.TISDescription;
            Request.Notes = Modal.TIS03.Notes;
            Request.TLPId = Modal.TIS03.TLPId;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            // Contains only files uploaded in this post.
            Request.TIS03FileList = Attachs;
            bool Result = _tISService.UpdateTIS03(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS03"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Deletes the TIS03 record by Id and replies with delete or failure JSON.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult DeleteTIS03(int Id)
        {
            bool Result = _tISService.DeleteTIS03(Id).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("TIS03"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Only a null ID is rejected before the details lookup.
        /// </summary>
        [HttpGet()]
        public ActionResult DetailsTIS03(string ID)
        {
            if ((ID == null))
                throw new System.ArgumentNullException("ID is Required ");
            ServiceModel Model = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(Model);
        }
        
        /// <summary>
        /// Returns the TIS04 landing page as a full view.
        /// </summary>
        [HttpGet()]
        public ActionResult TIS04Dashboard()
        {
            return View();
        }
        
        /// <summary>
        /// Seeds the TIS04 search form with the same defaults as the other modules.
        /// </summary>
        public ActionResult TIS04Index()
        {
            TIS04SearchModel Modal = new TIS04SearchModel();
            Modal.TIS04 = new TIS04Header();
            Modal.PageSize = 20;
            Modal.PageIndex = 1;
            return PartialView(Modal);
        }
        
        /// <summary>
        /// Lists TIS04 records from the full GetTIS04 result with the request's paging numbers.
        /// </summary>
        public ActionResult TIS04ReqIndex(TIS04SearchModel Modal)
        {
            if ((Modal.TIS04 == null))
            {
                Modal.TIS04 = new TIS04Header();
            }
            System.Collections.Generic.IEnumerable<TIS04Header> TIS4Headers = _tISService.GetTIS04().Result;
            TIS04Model TIS04Model = new TIS04Model();
            TIS04Model.TIS04List = TIS4Headers;
            TIS04Model.PageSize = Modal.PageSize;
            TIS04Model.PageIndex = Modal.PageIndex;
            return PartialView(TIS04Model);
        }
        
        /// <summary>
        /// Print listing for TIS04, without paging values.
        /// </summary>
        public ActionResult PrintTIS04ReqIndex(TIS04SearchModel Modal)
        {
            if ((Modal.TIS04 == null))
            {
                Modal.TIS04 = new TIS04Header();
            }
            System.Collections.Generic.IEnumerable<TIS04Header> TIS4Headers = _tISService.GetTIS04().Result;
            TIS04Model TIS04Model = new TIS04Model();
            TIS04Model.TIS04List = TIS4Headers;
            return PartialView(TIS04Model);
        }
        
        [HttpGet()]
        public ActionResult CreateTIS04()
        {
            return View();
        }
        
        /// <summary>
        /// TIS04 carries a single field, TIPFeedBack, and no attachments, so no upload cache lookup
        /// happens here.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult CreateTIS04(TIS04ModelReq Modal)
        {
            // Only TIPFeedBack is copied. Any other posted values on the model are not sent to the
            // service.
            CreateTIS04Req Request = new CreateTIS04Req();
            Request.TIPFeedBack = Modal.TIS04.TIPFeedBack;
            bool Result = _tISService.CreateTIS04(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS04"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads a TIS04 record by ID. Only ID and TIPFeedBack are copied into the edit model.
        /// </summary>
        [HttpGet()]
        public ActionResult EditTIS04(Nullable<int> ID)
        {
            if ((ID.HasValue == false))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            TIS04Header TIS04Header = _tISService.GetTIS04(ID.Value).Result;
            if ((TIS04Header != null))
            {
                TIS04 TIS04 = new TIS04();
                TIS04.ID = TIS04Header.ID;
                TIS04.TIPFeedBack = TIS04Header.TIPFeedBack;
                TIS04ModelReq Model = new TIS04ModelReq();
                Model.TIS04 = TIS04;
                return PartialView(Model);
            }
            else
            {
                throw new System.ArgumentNullException(("No Data Related to ID = " + ID));
            }
        }
        
        /// <summary>
        /// Updates TIPFeedBack for the record named by the posted ID.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult EditTIS04(TIS04ModelReq Modal)
        {
            UpdateTIS04Req Request = new UpdateTIS04Req();
            Request.ID = Modal.TIS04.ID;
            Request.TIPFeedBack = Modal.TIS04.TIPFeedBack;
            bool Result = _tISService.UpdateTIS04(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS04"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Deletes the TIS04 record by Id.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult DeleteTIS04(int Id)
        {
            bool Result = _tISService.DeleteTIS04(Id).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("TIS04"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Only a null ID is rejected here.
        /// </summary>
        [HttpGet()]
        public ActionResult DetailsTIS04(string ID)
        {
            if ((ID == null))
                throw new System.ArgumentNullException("ID is Required ");
            // Uses GetDetailsService, not the Files variant, which matches TIS04 having no
            // attachments.
            ServiceModel Model = IvantiFnc.GetDetailsService(ID);
            return PartialView(Model);
        }
        
        [HttpGet()]
        public ActionResult TIS05Dashboard()
        {
            return View();
        }
        
        /// <summary>
        /// Seeds the TIS05 search form with an empty header and page 1 of 20 rows.
        /// </summary>
        public ActionResult TIS05Index()
        {
            TIS05SearchModel Modal = new TIS05SearchModel();
            Modal.TIS05 = new TIS05Header();
            Modal.PageSize = 20;
            Modal.PageIndex = 1;
            return PartialView(Modal);
        }
        
        /// <summary>
        /// Lists TIS05 records from the full GetTIS05 result with the posted paging numbers.
        /// </summary>
        public ActionResult TIS05ReqIndex(TIS05SearchModel Modal)
        {
            if ((Modal.TIS05 == null))
            {
                Modal.TIS05 = new TIS05Header();
            }
            // Fetches every TIS05 header regardless of the search fields.
            System.Collections.Generic.IEnumerable<TIS05Header> TIS5Headers = _tISService.GetTIS05().Result;
            TIS05Model TIS05Model = new TIS05Model();
            TIS05Model.TIS05List = TIS5Headers;
            TIS05Model.PageSize = Modal.PageSize;
            TIS05Model.PageIndex = Modal.PageIndex;
            return PartialView(TIS05Model);
        }
        
        /// <summary>
        /// Print listing for TIS05 with no paging values.
        /// </summary>
        public ActionResult PrintTIS05ReqIndex(TIS05SearchModel Modal)
        {
            if ((Modal.TIS05 == null))
            {
                Modal.TIS05 = new TIS05Header();
            }
            System.Collections.Generic.IEnumerable<TIS05Header> TIS5Headers = _tISService.GetTIS05().Result;
            TIS05Model TIS05Model = new TIS05Model();
            TIS05Model.TIS05List = TIS5Headers;
            return PartialView(TIS05Model);
        }
        
        [HttpGet()]
        public ActionResult CreateTIS05()
        {
            return View();
        }
        
        /// <summary>
        /// Creates a TIS05 record. Unlike TIS02/03, it carries ThreatIntelligence, FeedBack, SLA
        /// and AssignedEntitesId, and has no Email or Source.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult CreateTIS05(TIS05ModelReq Modal)
        {
            CreateTIS05Req Request = new CreateTIS05Req();
            Request.UserName = Modal.TIS05.UserName;
            Request.ConfidenceId = Modal.TIS05.ConfidenceId;
            Request.ImportanceId = Modal.TIS05.ImportanceId;
            Request.ThreatIntelligence = Modal.TIS05.ThreatIntelligence;
            Request.FeedBack = Modal.TIS05.FeedBack;
            Request.SLA = Modal.TIS05.SLA;
            Request.Notes = Modal.TIS05.Notes;
            Request.TLPId = Modal.TIS05.TLPId;
            // AssignedEntitesId is passed through as posted. It is not checked against anything in
            // this action.
            Request.AssignedEntitesId = Modal.TIS05.AssignedEntitesId;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            // One attachment per posted file ID, or an empty list.
            Request.TIS05FileList = Attachs;
            bool Result = _tISService.CreateTIS05(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS05"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads a TIS05 record for editing, including its assignment, SLA and stored files.
        /// </summary>
        [HttpGet()]
        public ActionResult EditTIS05(Nullable<int> ID)
        {
            if ((ID.HasValue == false))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            TIS05Header TIS05Header = _tISService.GetTIS05(ID.Value).Result;
            if ((TIS05Header != null))
            {
                TIS05 TIS05 = new TIS05();
                TIS05.ID = TIS05Header.ID;
                TIS05.UserName = TIS05Header.UserName;
                TIS05.ConfidenceId = TIS05Header.ConfidenceId;
                TIS05.ImportanceId = TIS05Header.ImportanceId;
                TIS05.ThreatIntelligence = TIS05Header.ThreatIntelligence;
                TIS05.FeedBack = TIS05Header.FeedBack;
                TIS05.SLA = TIS05Header.SLA;
                TIS05.Notes = TIS05Header.Notes;
                TIS05.TLPId = TIS05Header.TLPId;
                TIS05.AssignedEntitesId = TIS05Header.AssignedEntitesId;
                // The stored file list lets the edit form display the current attachments.
                TIS05.TIS05FileRespList = TIS05Header.TIS05FileRespList;
                TIS05ModelReq Model = new TIS05ModelReq();
                Model.TIS05 = TIS05;
                return PartialView(Model);
            }
            else
            {
                throw new System.ArgumentNullException(("No Data Related to ID = " + ID));
            }
        }
        
        /// <summary>
        /// Sends every editable TIS05 field and any new uploads to UpdateTIS05.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult EditTIS05(TIS05ModelReq Modal)
        {
            UpdateTIS05Req Request = new UpdateTIS05Req();
            Request.ID = Modal.TIS05.ID;
            Request.UserName = Modal.TIS05.UserName;
            Request.ConfidenceId = Modal.TIS05.ConfidenceId;
            Request.ImportanceId = Modal.TIS05.ImportanceId;
            Request.ThreatIntelligence = Modal.TIS05.ThreatIntelligence;
            Request.FeedBack = Modal.TIS05.FeedBack;
            Request.SLA = Modal.TIS05.SLA;
            Request.Notes = Modal.TIS05.Notes;
            Request.TLPId = Modal.TIS05.TLPId;
            Request.AssignedEntitesId = Modal.TIS05.AssignedEntitesId;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            // Contains only this post's uploads.
            Request.TIS05FileList = Attachs;
            bool Result = _tISService.UpdateTIS05(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS05"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Deletes the TIS05 record by Id.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult DeleteTIS05(int Id)
        {
            bool Result = _tISService.DeleteTIS05(Id).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("TIS05"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads TIS05 details with files after a null check on ID.
        /// </summary>
        [HttpGet()]
        public ActionResult DetailsTIS05(string ID)
        {
            if ((ID == null))
                throw new System.ArgumentNullException("ID is Required ");
            ServiceModel Model = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(Model);
        }
        
        [HttpGet()]
        public ActionResult TIS06Dashboard()
        {
            return View();
        }
        
        /// <summary>
        /// Seeds the TIS06 search form with the standard defaults.
        /// </summary>
        public ActionResult TIS06Index()
        {
            TIS06SearchModel Modal = new TIS06SearchModel();
            Modal.TIS06 = new TIS06Header();
            Modal.PageSize = 20;
            Modal.PageIndex = 1;
            return PartialView(Modal);
        }
        
        /// <summary>
        /// Lists TIS06 records from the full GetTIS06 result with the posted paging numbers.
        /// </summary>
        public ActionResult TIS06ReqIndex(TIS06SearchModel Modal)
        {
            if ((Modal.TIS06 == null))
            {
                Modal.TIS06 = new TIS06Header();
            }
            System.Collections.Generic.IEnumerable<TIS06Header> TIS6Headers = _tISService.GetTIS06().Result;
            TIS06Model TIS06Model = new TIS06Model();
            TIS06Model.TIS06List = TIS6Headers;
            TIS06Model.PageSize = Modal.PageSize;
            TIS06Model.PageIndex = Modal.PageIndex;
            return PartialView(TIS06Model);
        }
        
        /// <summary>
        /// Print listing for TIS06 with no paging values.
        /// </summary>
        public ActionResult PrintTIS06ReqIndex(TIS06SearchModel Modal)
        {
            if ((Modal.TIS06 == null))
            {
                Modal.TIS06 = new TIS06Header();
            }
            System.Collections.Generic.IEnumerable<TIS06Header> TIS6Headers = _tISService.GetTIS06().Result;
            TIS06Model TIS06Model = new TIS06Model();
            TIS06Model.TIS06List = TIS6Headers;
            return PartialView(TIS06Model);
        }
        
        [HttpGet()]
        public ActionResult CreateTIS06()
        {
            return View();
        }
        
        /// <summary>
        /// Creates a TIS06 record with user identity, entity, IncedentDetected, Details, Notes and
        /// TLP, plus cached attachments.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult CreateTIS06(TIS06ModelReq Modal)
        {
            CreateTIS06Req Request = new CreateTIS06Req();
            // UserID and EntityName come from the posted form. This action does not derive them
            // from the signed-in user.
            Request.UserID = Modal.TIS06.UserID;
            Request.UserName = Modal.TIS06.UserName;
            Request.EntityName = Modal.TIS06.EntityName;
            Request.Email = Modal.TIS06.Email;
            Request.IncedentDetected = Modal.TIS06.IncedentDetected;
            Request.Details = Modal.TIS06.Details;
            Request.Notes = Modal.TIS06.Notes;
            Request.TLPId = Modal.TIS06.TLPId;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            // One attachment per posted file ID.
            Request.TIS06FileList = Attachs;
            bool Result = _tISService.CreateTIS06(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS06"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads a TIS06 record by ID into the edit model, including its stored files.
        /// </summary>
        [HttpGet()]
        public ActionResult EditTIS06(Nullable<int> ID)
        {
            if ((ID.HasValue == false))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            TIS06Header TIS06Header = _tISService.GetTIS06(ID.Value).Result;
            if ((TIS06Header != null))
            {
                TIS06 TIS06 = new TIS06();
                TIS06.ID = TIS06Header.ID;
                TIS06.UserID = TIS06Header.UserID;
                TIS06.UserName = TIS06Header.UserName;
                TIS06.EntityName = TIS06Header.EntityName;
                TIS06.Email = TIS06Header.Email;
                TIS06.IncedentDetected = TIS06Header.IncedentDetected;
                TIS06.Details = TIS06Header.Details;
                TIS06.Notes = TIS06Header.Notes;
                TIS06.TLPId = TIS06Header.TLPId;
                TIS06.TIS06FileRespList = TIS06Header.TIS06FileRespList;
                TIS06ModelReq Model = new TIS06ModelReq();
                Model.TIS06 = TIS06;
                return PartialView(Model);
            }
            else
            {
                throw new System.ArgumentNullException(("No Data Related to ID = " + ID));
            }
        }
        
        /// <summary>
        /// Updates a TIS06 record. Identity fields are sent back exactly as posted.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult EditTIS06(TIS06ModelReq Modal)
        {
            UpdateTIS06Req Request = new UpdateTIS06Req();
            Request.ID = Modal.TIS06.ID;
            Request.UserID = Modal.TIS06.UserID;
            Request.UserName = Modal.TIS06.UserName;
            Request.EntityName = Modal.TIS06.EntityName;
            Request.Email = Modal.TIS06.Email;
            Request.IncedentDetected = Modal.TIS06.IncedentDetected;
            Request.Details = Modal.TIS06.Details;
            Request.Notes = Modal.TIS06.Notes;
            Request.TLPId = Modal.TIS06.TLPId;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            // Contains only newly uploaded files.
            Request.TIS06FileList = Attachs;
            bool Result = _tISService.UpdateTIS06(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS06"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Deletes the TIS06 record by Id.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult DeleteTIS06(int Id)
        {
            bool Result = _tISService.DeleteTIS06(Id).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("TIS06"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads TIS06 details with files after a null check.
        /// </summary>
        [HttpGet()]
        public ActionResult DetailsTIS06(string ID)
        {
            if ((ID == null))
                throw new System.ArgumentNullException("ID is Required ");
            ServiceModel Model = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(Model);
        }
        
        [HttpGet()]
        public ActionResult TIS07Dashboard()
        {
            return View();
        }
        
        /// <summary>
        /// Seeds the TIS07 search form with the standard defaults.
        /// </summary>
        public ActionResult TIS07Index()
        {
            TIS07SearchModel Modal = new TIS07SearchModel();
            Modal.TIS07 = new TIS07Header();
            Modal.PageSize = 20;
            Modal.PageIndex = 1;
            return PartialView(Modal);
        }
        
        /// <summary>
        /// Lists TIS07 records from the full GetTIS07 result with the posted paging numbers.
        /// </summary>
        public ActionResult TIS07ReqIndex(TIS07SearchModel Modal)
        {
            if ((Modal.TIS07 == null))
            {
                Modal.TIS07 = new TIS07Header();
            }
            System.Collections.Generic.IEnumerable<TIS07Header> TIS7Headers = _tISService.GetTIS07().Result;
            TIS07Model TIS07Model = new TIS07Model();
            TIS07Model.TIS07List = TIS7Headers;
            TIS07Model.PageSize = Modal.PageSize;
            TIS07Model.PageIndex = Modal.PageIndex;
            return PartialView(TIS07Model);
        }
        
        /// <summary>
        /// Print listing for TIS07 with no paging values.
        /// </summary>
        public ActionResult PrintTIS07ReqIndex(TIS07SearchModel Modal)
        {
            if ((Modal.TIS07 == null))
            {
                Modal.TIS07 = new TIS07Header();
            }
            System.Collections.Generic.IEnumerable<TIS07Header> TIS7Headers = _tISService.GetTIS07().Result;
            TIS07Model TIS07Model = new TIS07Model();
            TIS07Model.TIS07List = TIS7Headers;
            return PartialView(TIS07Model);
        }
        
        [HttpGet()]
        public ActionResult CreateTIS07()
        {
            return View();
        }
        
        /// <summary>
        /// TIS07 has no attachments. Only user name, email, RequestMoreInformation, SLA and TLP are
        /// sent to CreateTIS07.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult CreateTIS07(TIS07ModelReq Modal)
        {
            CreateTIS07Req Request = new CreateTIS07Req();
            Request.UserName = Modal.TIS07.UserName;
            Request.Email = Modal.TIS07.Email;
            Request.RequestMoreInformation = Modal.TIS07.RequestMoreInformation;
            Request.SLA = Modal.TIS07.SLA;
            Request.TLPId = Modal.TIS07.TLPId;
            bool Result = _tISService.CreateTIS07(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS07"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads a TIS07 record for editing. Its SLA is read from a nullable value on the header.
        /// </summary>
        [HttpGet()]
        public ActionResult EditTIS07(Nullable<int> ID)
        {
            if ((ID.HasValue == false))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            TIS07Header TIS07Header = _tISService.GetTIS07(ID.Value).Result;
            if ((TIS07Header != null))
            {
                TIS07 TIS07 = new TIS07();
                TIS07.ID = TIS07Header.ID;
                TIS07.UserName = TIS07Header.UserName;
                TIS07.Email = TIS07Header.Email;
                TIS07.RequestMoreInformation = TIS07Header.RequestMoreInformation;
                // .Value on the nullable SLA throws InvalidOperationException when the stored
                // header has no SLA, so such a record cannot open in this edit view.
                TIS07.SLA = TIS07Header.SLA.Value;
                TIS07.TLPId = TIS07Header.TLPId;
                TIS07ModelReq Model = new TIS07ModelReq();
                Model.TIS07 = TIS07;
                return PartialView(Model);
            }
            else
            {
                throw new System.ArgumentNullException(("No Data Related to ID = " + ID));
            }
        }
        
        /// <summary>
        /// Updates the TIS07 fields. No attachment handling is done.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult EditTIS07(TIS07ModelReq Modal)
        {
            UpdateTIS07Req Request = new UpdateTIS07Req();
            Request.ID = Modal.TIS07.ID;
            Request.UserName = Modal.TIS07.UserName;
            Request.Email = Modal.TIS07.Email;
            Request.RequestMoreInformation = Modal.TIS07.RequestMoreInformation;
            Request.SLA = Modal.TIS07.SLA;
            Request.TLPId = Modal.TIS07.TLPId;
            bool Result = _tISService.UpdateTIS07(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS07"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Deletes the TIS07 record by Id.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult DeleteTIS07(int Id)
        {
            bool Result = _tISService.DeleteTIS07(Id).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("TIS07"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Only a null ID is rejected.
        /// </summary>
        [HttpGet()]
        public ActionResult DetailsTIS07(string ID)
        {
            if ((ID == null))
                throw new System.ArgumentNullException("ID is Required ");
            // Uses GetDetailsService without files, matching TIS07's lack of attachments.
            ServiceModel Model = IvantiFnc.GetDetailsService(ID);
            return PartialView(Model);
        }
        
        [HttpGet()]
        public ActionResult TIS08Dashboard()
        {
            return View();
        }
        
        /// <summary>
        /// Seeds the TIS08 search form with the standard defaults.
        /// </summary>
        public ActionResult TIS08Index()
        {
            TIS08SearchModel Modal = new TIS08SearchModel();
            Modal.TIS08 = new TIS08Header();
            Modal.PageSize = 20;
            Modal.PageIndex = 1;
            return PartialView(Modal);
        }
        
        /// <summary>
        /// Lists TIS08 records from the full GetTIS08 result with the posted paging numbers.
        /// </summary>
        public ActionResult TIS08ReqIndex(TIS08SearchModel Modal)
        {
            if ((Modal.TIS08 == null))
            {
                Modal.TIS08 = new TIS08Header();
            }
            System.Collections.Generic.IEnumerable<TIS08Header> TIS8Headers = _tISService.GetTIS08().Result;
            TIS08Model TIS08Model = new TIS08Model();
            TIS08Model.TIS08List = TIS8Headers;
            TIS08Model.PageSize = Modal.PageSize;
            TIS08Model.PageIndex = Modal.PageIndex;
            return PartialView(TIS08Model);
        }
        
        /// <summary>
        /// Print listing for TIS08 with no paging values.
        /// </summary>
        public ActionResult PrintTIS08ReqIndex(TIS08SearchModel Modal)
        {
            if ((Modal.TIS08 == null))
            {
                Modal.TIS08 = new TIS08Header();
            }
            System.Collections.Generic.IEnumerable<TIS08Header> TIS8Headers = _tISService.GetTIS08().Result;
            TIS08Model TIS08Model = new TIS08Model();
            TIS08Model.TIS08List = TIS8Headers;
            return PartialView(TIS08Model);
        }
        
        [HttpGet()]
        public ActionResult CreateTIS08()
        {
            return View();
        }
        
        /// <summary>
        /// Creates a TIS08 record from user identity, entity, email and Response, plus cached
        /// attachments.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult CreateTIS08(TIS08ModelReq Modal)
        {
            CreateTIS08Req Request = new CreateTIS08Req();
            Request.UserID = Modal.TIS08.UserID;
            Request.UserName = Modal.TIS08.UserName;
            Request.EntityName = Modal.TIS08.EntityName;
            Request.Email = Modal.TIS08.Email;
            Request.Response = Modal.TIS08.Response;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            // One attachment per posted file ID, or an empty list.
            Request.TIS08FileList = Attachs;
            bool Result = _tISService.CreateTIS08(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS08"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads a TIS08 record by ID, copying its Response and stored files into the edit model.
        /// </summary>
        [HttpGet()]
        public ActionResult EditTIS08(Nullable<int> ID)
        {
            if ((ID.HasValue == false))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            TIS08Header TIS08Header = _tISService.GetTIS08(ID.Value).Result;
            if ((TIS08Header != null))
            {
                TIS08 TIS08 = new TIS08();
                TIS08.ID = TIS08Header.ID;
                TIS08.UserID = TIS08Header.UserID;
                TIS08.UserName = TIS08Header.UserName;
                TIS08.EntityName = TIS08Header.EntityName;
                TIS08.Email = TIS08Header.Email;
                TIS08.Response = TIS08Header.Response;
                TIS08.TIS08FileRespList = TIS08Header.TIS08FileRespList;
                TIS08ModelReq Model = new TIS08ModelReq();
                Model.TIS08 = TIS08;
                return PartialView(Model);
            }
            else
            {
                throw new System.ArgumentNullException(("No Data Related to ID = " + ID));
            }
        }
        
        /// <summary>
        /// Updates a TIS08 record with the posted fields and any new uploads.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult EditTIS08(TIS08ModelReq Modal)
        {
            UpdateTIS08Req Request = new UpdateTIS08Req();
            Request.ID = Modal.TIS08.ID;
            Request.UserID = Modal.TIS08.UserID;
            Request.UserName = Modal.TIS08.UserName;
            Request.EntityName = Modal.TIS08.EntityName;
            Request.Email = Modal.TIS08.Email;
            Request.Response = Modal.TIS08.Response;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            // Contains only files uploaded in this post.
            Request.TIS08FileList = Attachs;
            bool Result = _tISService.UpdateTIS08(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS08"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Deletes the TIS08 record by Id.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult DeleteTIS08(int Id)
        {
            bool Result = _tISService.DeleteTIS08(Id).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("TIS08"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads TIS08 details with files after a null check.
        /// </summary>
        [HttpGet()]
        public ActionResult DetailsTIS08(string ID)
        {
            if ((ID == null))
                throw new System.ArgumentNullException("ID is Required ");
            ServiceModel Model = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(Model);
        }
        
        [HttpGet()]
        public ActionResult TIS09Dashboard()
        {
            return View();
        }
        
        /// <summary>
        /// Seeds the TIS09 search form with the standard defaults.
        /// </summary>
        public ActionResult TIS09Index()
        {
            TIS09SearchModel Modal = new TIS09SearchModel();
            Modal.TIS09 = new TIS09Header();
            Modal.PageSize = 20;
            Modal.PageIndex = 1;
            return PartialView(Modal);
        }
        
        /// <summary>
        /// Lists TIS09 records from the full GetTIS09 result with the posted paging numbers.
        /// </summary>
        public ActionResult TIS09ReqIndex(TIS09SearchModel Modal)
        {
            if ((Modal.TIS09 == null))
            {
                Modal.TIS09 = new TIS09Header();
            }
            System.Collections.Generic.IEnumerable<TIS09Header> TIS9Headers = _tISService.GetTIS09().Result;
            TIS09Model TIS09Model = new TIS09Model();
            TIS09Model.TIS09List = TIS9Headers;
            TIS09Model.PageSize = Modal.PageSize;
            TIS09Model.PageIndex = Modal.PageIndex;
            return PartialView(TIS09Model);
        }
        
        /// <summary>
        /// Print listing for TIS09 with no paging values.
        /// </summary>
        public ActionResult PrintTIS09ReqIndex(TIS09SearchModel Modal)
        {
            if ((Modal.TIS09 == null))
            {
                Modal.TIS09 = new TIS09Header();
            }
            System.Collections.Generic.IEnumerable<TIS09Header> TIS9Headers = _tISService.GetTIS09().Result;
            TIS09Model TIS09Model = new TIS09Model();
            TIS09Model.TIS09List = TIS9Headers;
            return PartialView(TIS09Model);
        }
        
        [HttpGet()]
        public ActionResult CreateTIS09()
        {
            return View();
        }
        
        /// <summary>
        /// TIS09 carries only UserName and Response besides its attachments, making it the smallest
        /// module that has files.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult CreateTIS09(TIS09ModelReq Modal)
        {
            CreateTIS09Req Request = new CreateTIS09Req();
            Request.UserName = Modal.TIS09.UserName;
            Request.Response = Modal.TIS09.Response;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            // One attachment per posted file ID.
            Request.TIS09FileList = Attachs;
            bool Result = _tISService.CreateTIS09(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS09"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads a TIS09 record into the edit model: ID, UserName, Response and stored files.
        /// </summary>
        [HttpGet()]
        public ActionResult EditTIS09(Nullable<int> ID)
        {
            if ((ID.HasValue == false))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            TIS09Header TIS09Header = _tISService.GetTIS09(ID.Value).Result;
            if ((TIS09Header != null))
            {
                TIS09 TIS09 = new TIS09();
                TIS09.ID = TIS09Header.ID;
                TIS09.UserName = TIS09Header.UserName;
                TIS09.Response = TIS09Header.Response;
                TIS09.TIS09FileRespList = TIS09Header.TIS09FileRespList;
                TIS09ModelReq Model = new TIS09ModelReq();
                Model.TIS09 = TIS09;
                return PartialView(Model);
            }
            else
            {
                throw new System.ArgumentNullException(("No Data Related to ID = " + ID));
            }
        }
        
        /// <summary>
        /// Updates UserName and Response and sends any new uploads.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult EditTIS09(TIS09ModelReq Modal)
        {
            UpdateTIS09Req Request = new UpdateTIS09Req();
            Request.ID = Modal.TIS09.ID;
            Request.UserName = Modal.TIS09.UserName;
            Request.Response = Modal.TIS09.Response;
            Ivanti.Service.BusinessEntites.Image Attach = null;
            System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image> Attachs = new System.Collections.Generic.List<Ivanti.Service.BusinessEntites.Image>();
            Modal.FileCollection = new System.Collections.Generic.List<GSFunction.Models.UploadedFile>();
            if (((Modal.FileID != null) 
                        && (Modal.FileID.Count > 0)))
            {
                for (int i = 0; (i <= (Modal.FileID.Count - 1)); i++)
                {
                    UploadedFile file = GSFunction.GS.FileUploadHelper.GetStoredFileFromCache(Modal.FileID[i]);
                    Attach = new Ivanti.Service.BusinessEntites.Image();
                    Attach.FileName = file.FileName;
                    Attach.ImageContent = file.FileContent;
                    Attachs.Add(Attach);
                }
            }
            // Contains only this post's uploads.
            Request.TIS09FileList = Attachs;
            bool Result = _tISService.UpdateTIS09(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS09"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Deletes the TIS09 record by Id.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult DeleteTIS09(int Id)
        {
            bool Result = _tISService.DeleteTIS09(Id).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("TIS09"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads TIS09 details with files after a null check.
        /// </summary>
        [HttpGet()]
        public ActionResult DetailsTIS09(string ID)
        {
            if ((ID == null))
                throw new System.ArgumentNullException("ID is Required ");
            ServiceModel Model = IvantiFnc.GetDetailsServiceFiles(ID);
            return PartialView(Model);
        }
        
        [HttpGet()]
        public ActionResult TIS10Dashboard()
        {
            return View();
        }
        
        /// <summary>
        /// Seeds the TIS10 search form with the standard defaults.
        /// </summary>
        public ActionResult TIS10Index()
        {
            TIS10SearchModel Modal = new TIS10SearchModel();
            Modal.TIS10 = new TIS10Header();
            Modal.PageSize = 20;
            Modal.PageIndex = 1;
            return PartialView(Modal);
        }
        
        /// <summary>
        /// Lists TIS10 records from the full GetTIS10 result with the posted paging numbers.
        /// </summary>
        public ActionResult TIS10ReqIndex(TIS10SearchModel Modal)
        {
            if ((Modal.TIS10 == null))
            {
                Modal.TIS10 = new TIS10Header();
            }
            System.Collections.Generic.IEnumerable<TIS10Header> TIS10Headers = _tISService.GetTIS10().Result;
            TIS10Model TIS10Model = new TIS10Model();
            TIS10Model.TIS10List = TIS10Headers;
            TIS10Model.PageSize = Modal.PageSize;
            TIS10Model.PageIndex = Modal.PageIndex;
            return PartialView(TIS10Model);
        }
        
        /// <summary>
        /// Print listing for TIS10 with no paging values.
        /// </summary>
        public ActionResult PrintTIS10ReqIndex(TIS10SearchModel Modal)
        {
            if ((Modal.TIS10 == null))
            {
                Modal.TIS10 = new TIS10Header();
            }
            System.Collections.Generic.IEnumerable<TIS10Header> TIS10Headers = _tISService.GetTIS10().Result;
            TIS10Model TIS10Model = new TIS10Model();
            TIS10Model.TIS10List = TIS10Headers;
            return PartialView(TIS10Model);
        }
        
        [HttpGet()]
        public ActionResult CreateTIS10()
        {
            return View();
        }
        
        /// <summary>
        /// TIS10 has no user fields and no attachments. It carries sector relevance, threat
        /// classification, vulnerability, analyst and team-leader notes, closure reason, closing
        /// note and FYINedded.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult CreateTIS10(TIS10ModelReq Modal)
        {
            CreateTIS10Req Request = new CreateTIS10Req();
            Request.RelevantToSector = Modal.TIS10.RelevantToSector;
            Request.ThreatClassificationId = Modal.TIS10.ThreatClassificationId;
            Request.VulnerabilityIdentified = Modal.TIS10.VulnerabilityIdentified;
            Request.AnalystNote = Modal.TIS10.AnalystNote;
            Request.TeamLeaderNote = Modal.TIS10.TeamLeaderNote;
            Request.ClosureReasonId = Modal.TIS10.ClosureReasonId;
            Request.ClosingNote = Modal.TIS10.ClosingNote;
            Request.FYINedded = Modal.TIS10.FYINedded;
            // The boolean from CreateTIS10 selects between the "1" and "2" replies.
            bool Result = _tISService.CreateTIS10(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS10"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Loads a TIS10 record by ID and copies every field the create action sends, plus ID.
        /// </summary>
        [HttpGet()]
        public ActionResult EditTIS10(Nullable<int> ID)
        {
            if ((ID.HasValue == false))
            {
                throw new System.ArgumentNullException("ID is Required ");
            }
            TIS10Header TIS10Header = _tISService.GetTIS10(ID.Value).Result;
            if ((TIS10Header != null))
            {
                TIS10 TIS10 = new TIS10();
                TIS10.ID = TIS10Header.ID;
                TIS10.RelevantToSector = TIS10Header.RelevantToSector;
                TIS10.ThreatClassificationId = TIS10Header.ThreatClassificationId;
                TIS10.VulnerabilityIdentified = TIS10Header.VulnerabilityIdentified;
                TIS10.AnalystNote = TIS10Header.AnalystNote;
                TIS10.TeamLeaderNote = TIS10Header.TeamLeaderNote;
                TIS10.ClosureReasonId = TIS10Header.ClosureReasonId;
                TIS10.ClosingNote = TIS10Header.ClosingNote;
                TIS10.FYINedded = TIS10Header.FYINedded;
                TIS10ModelReq Model = new TIS10ModelReq();
                Model.TIS10 = TIS10;
                return PartialView(Model);
            }
            else
            {
                throw new System.ArgumentNullException(("No Data Related to ID = " + ID));
            }
        }
        
        /// <summary>
        /// Updates all TIS10 fields from the posted model for the record named by its ID.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult EditTIS10(TIS10ModelReq Modal)
        {
            UpdateTIS10Req Request = new UpdateTIS10Req();
            Request.ID = Modal.TIS10.ID;
            Request.RelevantToSector = Modal.TIS10.RelevantToSector;
            Request.ThreatClassificationId = Modal.TIS10.ThreatClassificationId;
            Request.VulnerabilityIdentified = Modal.TIS10.VulnerabilityIdentified;
            Request.AnalystNote = Modal.TIS10.AnalystNote;
            Request.TeamLeaderNote = Modal.TIS10.TeamLeaderNote;
            Request.ClosureReasonId = Modal.TIS10.ClosureReasonId;
            Request.ClosingNote = Modal.TIS10.ClosingNote;
            Request.FYINedded = Modal.TIS10.FYINedded;
            bool Result = _tISService.UpdateTIS10(Request).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("SaveSuccess"), string.Format(EA.GetMessage("SaveSuccessMsg"), EA.GetMessage("TIS10"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Deletes the TIS10 record by Id.
        /// </summary>
        [HttpPost()]
        [ValidateAntiForgeryToken()]
        public ActionResult DeleteTIS10(int Id)
        {
            bool Result = _tISService.DeleteTIS10(Id).Result;
            if ((Result == true))
            {
                return Json(new ReturnMsg(1.ToString(), true, EA.GetMessage("DeleteSuccess"), string.Format(EA.GetMessage("DeleteSuccessMsg"), EA.GetMessage("TIS10"))));
            }
            else
            {
                return Json(new ReturnMsg(2.ToString(), true, EA.GetMessage("SaveFailed"), EA.GetMessage("TryAgainMsg")));
            }
        }
        
        /// <summary>
        /// Only a null ID is rejected before the lookup.
        /// </summary>
        [HttpGet()]
        public ActionResult DetailsTIS10(string ID)
        {
            if ((ID == null))
                throw new System.ArgumentNullException("ID is Required ");
            // Uses GetDetailsService without files, as for TIS04 and TIS07, the other modules
            // without attachments.
            ServiceModel Model = IvantiFnc.GetDetailsService(ID);
            return PartialView(Model);
        }
    }
}
