using System;
using System.IO;
using System.Web;
using System.Web.Http;
using GalbeNex.Config;
using GalbeNex.FileBackup.Common;

namespace GalbeNex.EmailRelayService.Site
{
    /// <summary>
    /// Serves the download link 049 mails for an attachment over the size limit
    /// (http://ServerIp:Root/Port/api/DownloadFile/GetFileFromWebApi?filePath=...) with 086's FileApiController.
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            // 086 serves only files under TransferFilesPath: the relay's attachment folder, Root/FolderName of the relay's
            // Config.db in the run folder above the site, unset = <run folder>/temp (049 ConfigUtils.FolderName).
            string relayPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            string folderName = null;
            if (File.Exists(Path.Combine(relayPath, "Config.db")))
                using (var config = new SQLiteConfig(Path.Combine(relayPath, "Config.db")))
                    folderName = config.Get("Root", "FolderName");
            ConfigUtils.TransferFilesPath = string.IsNullOrEmpty(folderName) ? Path.Combine(relayPath, "temp") : folderName;

            GlobalConfiguration.Configure(c => c.Routes.MapHttpRoute(
                "DownloadFile",
                "api/DownloadFile/GetFileFromWebApi",
                new { controller = "FileApi", action = "GetFileFromWebApi" }));
        }
    }
}
