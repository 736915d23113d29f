/*
 * Diagnostic endpoints: Test returns the plain text ok, Index returns the client address inside
 * the standard JSON envelope, and GetUserIp echoes that address together with the Host header as
 * raw text.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Controllers
{
    public class HomeController : BaseController
    {
        public ActionResult Test()
        {
            return Content("ok");
        }

        public ActionResult Index()
        {
            return OK(SessionUtils.UserHostAddress);
        }

        public ActionResult GetUserIp()
        {
            string result = "UserIp: " + SessionUtils.UserHostAddress + ";\r\n Host: " + Request.Headers["Host"];
            return Content(result);
        }
    }
}
