/*
 * Renders the dashboard view with the processed count, blocking on the common service's
 * asynchronous call until its result is available.
 */
using System.Web;
using System.Web.Mvc;
using Ivanti.Service.BusinessEntites;
using ZaltaNia.Models;

namespace ZaltaNia.Controllers
{
    public class DashBoardController : BaseController
    {
        [HttpGet]
        public ActionResult Dashboard()
        {
              return View(commonService.GetProcessedCountAsync().Result);
            
        }
    }
}
