// Stand-in for the in-house CSR framework (not served): what Controller.OnException reads and sets for an action that threw.
using System;

namespace CSR.Web.Mvc
{
    public class ExceptionContext
    {
        public Exception Exception { get; set; }

        /// <summary>When false after OnException (and no Result is set) the exception is thrown on to ASP.NET.</summary>
        public bool ExceptionHandled { get; set; }

        public ActionResult Result { get; set; }
    }
}
