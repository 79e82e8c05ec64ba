/*
 * Copies each posted file's name and bytes into a static dictionary under a new id, and gives them
 * back by that id.
 */
using GSFunction.Models;
using System;
using System.Collections.Concurrent;
using System.IO;

namespace GSFunction.GS
{
    /// <summary>
    /// Keeps uploaded files in a process-wide cache, each under the id handed back to the client.
    /// </summary>
    public static class FileUploadHelper
    {
        /// <summary>
        /// Shared by all requests and threads; this class only adds entries.
        /// </summary>
        private static readonly ConcurrentDictionary<string, UploadedFile> Cache = new ConcurrentDictionary<string, UploadedFile>();

        public static string ProcessUploadedFile(MediaAssetUploadModel m)
        {
            // Returned even when no file was posted, in which case lookups give null.
            string fileId = Guid.NewGuid().ToString("N");
            if (m?.FileData != null)
            {
                var stream = new MemoryStream();
                m.FileData.InputStream.CopyTo(stream);
                // Path.GetFileName keeps only the name part of the client's path.
                Cache[fileId] = new UploadedFile { FileName = Path.GetFileName(m.FileData.FileName), FileContent = stream.ToArray() };
            }
            return fileId;
        }

        public static UploadedFile GetStoredFileFromCache(string fileId)
        {
            UploadedFile file;
            return fileId != null && Cache.TryGetValue(fileId, out file) ? file : null;
        }
    }
}
