using System.Web.Http;

namespace GalbeNex.SDK.DradevioMFP.Api
{
    public static class WebApiConfig
    {
        /// <summary>
        /// InstallToolController names its routes (RoutePrefix "api/tool"); LoginController is reached by
        /// action name: api/Login/CodeCallback, api/login/CardRegister, ...
        /// </summary>
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();
            config.Routes.MapHttpRoute(
                "DefaultApi",
                "api/{controller}/{action}",
                null);
        }
    }
}
