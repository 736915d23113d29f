// Stand-in for the in-house CSR framework (not served): the result of Controller.File(...), sends a file from disk.
using System.Web;

namespace CSR.Web.Mvc
{
    /// <summary>
    /// Writes the file as the body. ContentType defaults to the MIME type of the file's extension;
    /// a FileDownloadName adds "Content-Disposition: attachment" with that (URL-encoded) name.
    /// </summary>
    public class FilePathResult : ActionResult
    {
        public string FileName { get; set; }

        public string ContentType { get; set; }

        public string FileDownloadName { get; set; }

        public override void ExecuteResult(HttpContext context)
        {
            context.Response.ContentType = ContentType ?? MimeMapping.GetMimeMapping(FileName);
            if (!string.IsNullOrEmpty(FileDownloadName))
            {
                context.Response.AddHeader("Content-Disposition", "attachment; filename=" + HttpUtility.UrlPathEncode(FileDownloadName));
            }
            context.Response.TransmitFile(FileName);
        }
    }
}
