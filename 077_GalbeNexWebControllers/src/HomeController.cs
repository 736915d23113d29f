/*
 * Provides plain-text endpoints without the Auth attribute: a liveness message, a bare ok test,
 * and an echo of the caller's address as SessionUtils reports it, together with the Host header.
 */
using System;
using CSR.Web.Mvc;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;

namespace GalbeNex.Web.Controllers
{
    public class HomeController : BaseController
    {
        /// <summary>
        /// Web Home
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            return Content("ok, GalbeNex.Web");
        }



        public ActionResult Test()
        {
            return Content("ok");
        }

        public ActionResult GetUserIp()
        {
            // Host is read straight from the request headers, so it shows whatever the client
            // sent.
            var rst = "UserIp: " + SessionUtils.UserHostAddress + ";\r\n Host: " + Request.Headers["Host"];

            return Content(rst);
        }
    }
}
