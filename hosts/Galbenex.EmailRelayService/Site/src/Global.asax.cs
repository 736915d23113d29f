using System;
using System.Web;
using System.Web.Http;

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
            GlobalConfiguration.Configure(c => c.Routes.MapHttpRoute(
                "DownloadFile",
                "api/DownloadFile/GetFileFromWebApi",
                new { controller = "FileApi", action = "GetFileFromWebApi" }));
        }
    }
}
