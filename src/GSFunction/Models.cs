using System.Collections.Generic;
using System.Web;

namespace GSFunction.Models
{
    /// <summary>
    /// Options of the upload partial; the posted form models derive from it and add their FileID list.
    /// </summary>
    public class UploadFileModel
    {
        public string CallBack { get; set; }
        public bool AllowMultiple { get; set; }
        public List<UploadedFile> FileCollection { get; set; }
    }
    /// <summary>
    /// A file held in the upload cache: its name (with extension) and its bytes.
    /// </summary>
    public class UploadedFile
    {
        public string FileName { get; set; }
        public byte[] FileContent { get; set; }
    }
    /// <summary>
    /// The multipart form of an upload.
    /// </summary>
    public class MediaAssetUploadModel
    {
        public HttpPostedFileBase FileData { get; set; }
    }
    /// <summary>
    /// Table layout a list view may use; no layout is configured.
    /// </summary>
    public class GSCustomTable
    {
    }
    /// <summary>
    /// Message codes of the save replies.
    /// </summary>
    public enum enumMessage
    {
        SaveSuccess,
        SaveSuccessMsg,
        SaveFailed,
        TryAgainMsg
    }
    /// <summary>
    /// Reply of a save: status "1" ok or "2" failed, with a title and a message.
    /// </summary>
    public class ReturnMsg
    {
        public ReturnMsg(string status, bool success, string title, string message)
        {
            Status = status; Success = success; Title = title; Message = message;
        }
        public string Status { get; }
        public bool Success { get; }
        public string Title { get; }
        public string Message { get; }
    }
}
