// Stand-in for the in-house CSR framework (not served): base class of the controllers the CSR dispatcher calls.
using System.Text;
using System.Web;
using System.Web.SessionState;

namespace CSR.Web.Mvc
{
    /// <summary>
    /// One instance per request. Public instance methods returning an ActionResult are actions (see
    /// MvcConfig for the URLs and the order of calls). Request, Response, Server and Session are those
    /// of the current HttpContext.
    /// </summary>
    public abstract class Controller
    {
        private ModelState modelState;

        public HttpContext Context { get; private set; }

        public HttpRequest Request
        {
            get { return Context.Request; }
        }

        public HttpResponse Response
        {
            get { return Context.Response; }
        }

        public HttpServerUtility Server
        {
            get { return Context.Server; }
        }

        public HttpSessionState Session
        {
            get { return Context.Session; }
        }

        public ModelState ModelState
        {
            get { return modelState ?? (modelState = new ModelState(() => Request)); }
        }

        /// <summary>Called first on every request, before authorization and the action.</summary>
        protected virtual void OnInitialize(HttpContext httpContext)
        {
        }

        /// <summary>Called when the action throws; set ExceptionHandled and/or Result to answer.</summary>
        protected virtual void OnException(ExceptionContext filterContext)
        {
        }

        protected JsonResult Json(object data)
        {
            return new JsonResult { Data = data };
        }

        protected ContentResult Content(string content)
        {
            return new ContentResult { Content = content };
        }

        protected ContentResult Content(string content, string contentType, Encoding contentEncoding)
        {
            return new ContentResult { Content = content, ContentType = contentType, ContentEncoding = contentEncoding };
        }

        protected FilePathResult File(string fileName)
        {
            return new FilePathResult { FileName = fileName };
        }

        protected FilePathResult File(string fileName, string fileDownloadName, string contentType)
        {
            return new FilePathResult { FileName = fileName, FileDownloadName = fileDownloadName, ContentType = contentType };
        }

        protected ViewResult View()
        {
            return new ViewResult();
        }

        internal void Initialize(HttpContext httpContext)
        {
            Context = httpContext;
            OnInitialize(httpContext);
        }

        internal void Exception(ExceptionContext filterContext)
        {
            OnException(filterContext);
        }
    }
}
