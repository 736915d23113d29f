// Stand-in for the in-house CSR framework (not served): runs one controller action for a routed request.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Web.Routing;
using System.Web.SessionState;

namespace CSR.Web.Mvc
{
    /// <summary>
    /// Order: new controller → OnInitialize(HttpContext) → the controller's AuthorizeAttributes,
    /// then the action's (a refusal executes the attribute's Result and stops) → [HttpPost] check
    /// (other verbs get 404, as for an unknown action) → parameters bound from the request by name
    /// (simple types) → the action → OnException if it throws → the ActionResult is executed.
    /// Response.End/Redirect (ThreadAbortException) passes through untouched.
    /// </summary>
    public class MvcHandler : IHttpHandler, IRequiresSessionState
    {
        private readonly RequestContext requestContext;

        public MvcHandler(RequestContext requestContext)
        {
            this.requestContext = requestContext;
        }

        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            RouteData route = requestContext.RouteData;
            string area = route.Values.ContainsKey("area") ? Convert.ToString(route.Values["area"]) : string.Empty;
            string controllerName = Convert.ToString(route.Values["controller"]);
            string actionName = Convert.ToString(route.Values["action"]);

            Type type = MvcConfig.FindController(area, controllerName);
            MethodInfo action = type == null ? null : FindAction(type, actionName);
            if (action == null)
            {
                NotFound(context);
                return;
            }

            var controller = (Controller)Activator.CreateInstance(type);
            controller.Initialize(context);

            var attributes = type.GetCustomAttributes(typeof(AuthorizeAttribute), true)
                .Concat(action.GetCustomAttributes(typeof(AuthorizeAttribute), true))
                .Cast<AuthorizeAttribute>();
            foreach (AuthorizeAttribute attribute in attributes)
            {
                var authContext = new AuthorizationContext { IsAuth = true, Context = context };
                if (!attribute.Authorize(authContext))
                {
                    if (authContext.Result != null)
                    {
                        authContext.Result.ExecuteResult(context);
                    }
                    return;
                }
            }

            if (action.IsDefined(typeof(HttpPostAttribute), true) && !string.Equals(context.Request.HttpMethod, "POST", StringComparison.OrdinalIgnoreCase))
            {
                NotFound(context);
                return;
            }

            ActionResult result;
            try
            {
                result = (ActionResult)action.Invoke(controller, BindParameters(action, context.Request));
            }
            catch (Exception ex) when (!(ex is ThreadAbortException) && !(ex.InnerException is ThreadAbortException))
            {
                Exception error = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                var exceptionContext = new ExceptionContext { Exception = error };
                controller.Exception(exceptionContext);
                if (exceptionContext.Result == null && !exceptionContext.ExceptionHandled)
                {
                    throw new HttpUnhandledException(error.Message, error);
                }
                result = exceptionContext.Result;
            }
            if (result != null)
            {
                result.ExecuteResult(context);
            }
        }

        /// <summary>A public instance method of that name (ignoring case) returning an ActionResult, declared below Controller.</summary>
        private static MethodInfo FindAction(Type type, string name)
        {
            return type.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name.Equals(name, StringComparison.OrdinalIgnoreCase)
                    && !m.IsSpecialName && !m.ContainsGenericParameters
                    && typeof(ActionResult).IsAssignableFrom(m.ReturnType)
                    && m.DeclaringType != typeof(Controller) && typeof(Controller).IsAssignableFrom(m.DeclaringType))
                .OrderBy(m => m.GetParameters().Length)
                .FirstOrDefault();
        }

        /// <summary>Each parameter from Request[name]; missing or unconvertible values give the parameter's default.</summary>
        private static object[] BindParameters(MethodInfo action, HttpRequest request)
        {
            ParameterInfo[] parameters = action.GetParameters();
            var args = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo p = parameters[i];
                object value;
                if (RequestValue.IsSimple(p.ParameterType) && RequestValue.TryConvert(request[p.Name], p.ParameterType, out value))
                {
                    args[i] = value;
                }
                else if (p.HasDefaultValue)
                {
                    args[i] = p.DefaultValue;
                }
                else
                {
                    args[i] = p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
                }
            }
            return args;
        }

        private static void NotFound(HttpContext context)
        {
            context.Response.StatusCode = 404;
            context.Response.StatusDescription = "Not Found";
        }
    }
}
