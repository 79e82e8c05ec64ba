/*
 * Base MVC controller that gives each derived controller a shared file-download action backed by a
 * common service instance.
 */
using GSFunction;
using GSFunction.BussinessEntities;
using GSFunction.Models;
using Ivanti.BusinessEntites;
using ZaltaNia.Helper;
using ZaltaNia.Models;
using Ivanti.Services;
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;

namespace ZaltaNia.Controllers
{
    public class BaseController : Controller
    {
        protected ICommonService commonService = new CommonService();
        public ActionResult DownloadFileAttachment(string imageID, string FileName)
        {
            // Blocks on the async fetch with .Result. A null byte array yields a null action
            // result. Any returned bytes are sent with a fixed JPEG content type and the caller's
            // FileName as the download name.
            var imagebyte = commonService.GetAttachById(imageID).Result;
            if (imagebyte != null)
            {
                // Return the file
                return File(imagebyte, "image/jpeg", FileName);
            }
            else
            {
                return null;
            }

        }
    }
}
