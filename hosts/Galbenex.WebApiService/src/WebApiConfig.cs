using System.Web.Http;

namespace GalbeNex.WebApiService
{
    public static class WebApiConfig
    {
        /// <summary>
        /// The Open API's actions are named in the URL: POST api/OpenApi/GetUserPrintJobList, ...
        /// </summary>
        public static void Register(HttpConfiguration config)
        {
            config.Routes.MapHttpRoute(
                "DefaultApi",
                "api/{controller}/{action}",
                null);
        }
    }
}
