// Stand-in for the in-house CSR framework (not served): marks an action that answers POST requests only.
using System;

namespace CSR.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class HttpPostAttribute : Attribute
    {
    }
}
