// Stand-in for the in-house CSR framework (not served): registers controllers and the routes that reach them.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Web.Routing;
using CSR.Logs;

namespace CSR.Web.Mvc
{
    /// <summary>
    /// URLs: "/{controller}/{action}" for controllers in a namespace ending in ".Controllers" (or in
    /// no such namespace), and "/{area}/{controller}/{action}" for those one namespace further down,
    /// the area being that namespace's last part: GalbeNex.Business.Controllers.HomeController
    /// answers /Home/Test, GalbeNex.Business.Controllers.Web.HomeController answers /Web/Home/GetList.
    /// Names compare ignoring case; the action defaults to "Index". Controllers are looked up per
    /// request, so routes may be registered before the controllers.
    /// </summary>
    public static class MvcConfig
    {
        private static readonly ConcurrentDictionary<string, Type> controllers = new ConcurrentDictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public static void RegisterController(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types;
            }
            foreach (Type t in types)
            {
                if (t == null || !t.IsClass || t.IsAbstract || !t.IsPublic || !typeof(Controller).IsAssignableFrom(t))
                {
                    continue;
                }
                string name = t.Name.EndsWith("Controller", StringComparison.Ordinal) ? t.Name.Substring(0, t.Name.Length - "Controller".Length) : t.Name;
                string key = Key(AreaOf(t.Namespace), name);
                if (!controllers.TryAdd(key, t) && controllers[key] != t)
                {
                    LogUtils.Warn("【MvcConfig】" + t.FullName + " not registered: " + controllers[key].FullName + " already answers /" + key, true);
                }
            }
        }

        public static void RegisterController(string assemblyFile)
        {
            RegisterController(Assembly.LoadFrom(assemblyFile));
        }

        public static void RegisterRoute(RouteCollection routes)
        {
            var handler = new MvcRouteHandler();
            routes.Add(new Route("{area}/{controller}/{action}", handler));
            routes.Add(new Route("{controller}/{action}", new RouteValueDictionary { { "action", "Index" } }, handler));
        }

        internal static Type FindController(string area, string controller)
        {
            Type t;
            return controllers.TryGetValue(Key(area, controller), out t) ? t : null;
        }

        private static string Key(string area, string controller)
        {
            return string.IsNullOrEmpty(area) ? controller : area + "/" + controller;
        }

        /// <summary>"X.Controllers" -> "", "X.Controllers.Web" -> "Web", "X.Other" -> "".</summary>
        private static string AreaOf(string ns)
        {
            if (string.IsNullOrEmpty(ns))
            {
                return string.Empty;
            }
            string[] parts = ns.Split('.');
            int i = Array.FindLastIndex(parts, p => p.Equals("Controllers", StringComparison.OrdinalIgnoreCase));
            return i < 0 ? string.Empty : string.Join("/", parts, i + 1, parts.Length - i - 1);
        }
    }
}
