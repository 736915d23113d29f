/*
 * Base for the application's controllers. It wraps responses in a common envelope of status, data
 * and message. It turns unhandled action exceptions into that envelope and logs each exception in
 * the inner-exception chain. When configured, it refuses requests whose referrer does not match a
 * set authority before any action runs.
 */
using System;
using System.Text;
using System.Web;
using CSR.Common;
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Controllers
{
    public abstract class BaseController : Controller
    {
        /// <summary>
        /// 成功,且无数据返回
        /// </summary>
        /// <returns></returns>
        protected virtual ContentResult OK()
        {
            // A fresh empty object makes Data serialize as an empty object instead of null.
            return OK(new Object());
        }

        /// <summary>
        /// 成功,且有数据返回
        /// </summary>
        /// <returns></returns>
        protected virtual ContentResult OK(Object data)
        {
            return ModelResult(MsgStatus.Success, data);
        }

        /// <summary>
        /// 错误，无数据
        /// </summary>
        /// <returns></returns>
        protected virtual ContentResult Error()
        {
            return ModelResult(MsgStatus.Error, new Object());
        }

        /// <summary>
        /// 错误，无数据
        /// </summary>
        /// <returns></returns>
        protected virtual ContentResult Error(string msg)
        {
            return ModelResult(MsgStatus.Error, new Object(), msg);
        }

        /// <summary>
        /// 错误，无数据
        /// </summary>
        /// <returns></returns>
        protected virtual ContentResult Error(MsgStatus status, string msg)
        {
            return ModelResult(status, new Object(), msg);
        }

        /// <summary>
        /// 返回通用model 成功与否，data数据，msg提示信息
        /// </summary>
        /// <param name="status"></param>
        /// <param name="data"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        protected virtual ContentResult ModelResult(MsgStatus status, Object data, string msg = null)
        {
            // Status holds the integer value of MsgStatus, so clients see a number rather than a
            // name.
            var ret = new MsgModel<Object>
            {
                Status = (int) status,
                Data = data,
                Msg = msg
            };
            var json = JsonUtils.Serialize(ret);
            // The envelope is sent as text/html in UTF-8 rather than with a JSON content type.
            return Content(json, "text/html", Encoding.UTF8);
        }

        protected override void OnException(ExceptionContext filterContext)
        {
            base.OnException(filterContext);
            // ex may be null; the message below then falls back to the fixed Chinese text.
            var ex = filterContext.Exception;

            //告诉MVC框架异常已经手动处理, 如果设置为True, MVC框架将不做处理
            filterContext.ExceptionHandled = true;
            //将错误信息显示到页面上, 或做其他处理。
            filterContext.Result = ModelResult(MsgStatus.Exception, new Object(), ex?.Message ?? "服务器发生错误！");

            // Walks the InnerException links so each nested exception is logged on its own, after
            // the response has already been set.
            while (ex != null)
            {
                LogUtils.Error("【Controller.Exception】", ex, true);
                ex = ex.InnerException;
            }
        }

        protected override void OnInitialize(HttpContext httpContext)
        {
            // IsOpen is compared with true in lower case; any other value skips the referrer
            // check.
            var isOpen = System.Configuration.ConfigurationManager.AppSettings.Get("IsOpen");
            var openConfig = isOpen.ToLower();
            if (openConfig == "true")
            {
                var referrerAuthority = System.Configuration.ConfigurationManager.AppSettings.Get("ReferrerAuthority");
                // Only the referrer's host and port are compared with ReferrerAuthority, and a
                // request with no referrer is also rejected.
                if (httpContext.Request.UrlReferrer == null || httpContext.Request.UrlReferrer.Authority != referrerAuthority)
                {
                    httpContext.Response.StatusCode = 401;
                    httpContext.Response.Write("Cross domain");
                    // Response.End stops the request here, so the base initialization below runs
                    // only for requests that pass the check.
                    httpContext.Response.End();
                }
            }
            base.OnInitialize(httpContext);
        }
    }
}
