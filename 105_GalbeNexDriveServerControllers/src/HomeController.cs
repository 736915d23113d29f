/*
 * Unencrypted diagnostic endpoints on BaseController that return raw text instead of the
 * ResultModel envelope. GetUserIp echoes SessionUtils.UserHostAddress and the request's Host
 * header.
 */
using GalbeNex.DriveServer.Common;
using System;
using System.Web;
using System.Web.Mvc;

namespace GalbeNex.DriveServer.Controllers
{
    public class HomeController : BaseController
    {
        public ActionResult Index()
        {
            return Content("ok, GalbeNex.Drive");
        }

        public ActionResult Test()
        {
            return Content("ok");
        }

        public ActionResult GetUserIp()
        {
            string userIp = "UserIp: "+ SessionUtils.UserHostAddress+ ";\r\n Host: "+ Request.Headers["Host"];

            return Content(userIp);
        }
    }
}
