/*
 * Handles file uploads and previews: the GET renders the upload partial, the POST actions pass the
 * posted file to FileUploadHelper and return its id as JSON, and GetFileFromCache turns a stored
 * file id back into an image response.
 */
using GSFunction.GS;
using GSFunction.Helpers;
using GSFunction.Models;

using System;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace ZaltaNia.Controllers
{
    public class FileUploadController : BaseController
    {
        public ActionResult Upload(string callback = "", bool multiple = false)
        {
            UploadFileModel model = new UploadFileModel();
            model.CallBack = callback;
            model.AllowMultiple = multiple;
            return PartialView("UploadFile", model);
        }
        [HttpPost]
        public ActionResult Upload(MediaAssetUploadModel m)
        {
            string fileId = FileUploadHelper.ProcessUploadedFile(m);
            // Path.GetExtension keeps the dot and ToLower folds the case, so "Report.PDF" yields
            // ".pdf".
            string ext = Path.GetExtension(m.FileData.FileName).ToLower();
            return Json(new { fileId = fileId, fileName = m.FileData.FileName, ext = ext });
        }

        [HttpPost]
        public ActionResult PicUpload(MediaAssetUploadModel m)
        {
            string fileId = GSFunction.GS.FileUploadHelper.ProcessUploadedFile(m);
            return Json(new { fileId = fileId, fileName = m.FileData.FileName });
        }

        public ActionResult GetFileFromCache(string imageID)
        {
            ActionResult ret = null;
            UploadedFile file = FileUploadHelper.GetStoredFileFromCache(imageID);
            if (file != null)
            {
                // The dot is stripped before the check, so image types stream the stored bytes and
                // other types get an icon path; for example, "docx" maps to
                // /Assets/Images/docx.png.
                string ext = getFileExtension(file.FileName).TrimStart('.');
                if (ext == "jpg" || ext == "png" || ext == "jpeg" || ext == "bmp")

                {
                    ret = new GSFunction.Helpers.ImageResult(file.FileContent, "image/jpeg");

                }
                else
                {
                    ret = new ImageResult(string.Format("/Assets/Images/{0}.png", ext), "image/jpeg");
                }
            }
            else
            {
                // When no cached file exists for the id, a placeholder picture is returned.
                ret = new ImageResult("/Assets/Images/noPhoto.jpg", "image/jpeg");
            }
            return ret;
        }
        /// <summary>
        /// A null or empty name gives an empty string, so such a file maps to /Assets/Images/.png.
        /// </summary>
        private string getFileExtension(string fileName)
        {
            string ext = string.Empty;
            if (!string.IsNullOrEmpty(fileName))
            {
                ext = Path.GetExtension(fileName).ToLower();
            }
            return ext.ToLower();
        }
    }
}
