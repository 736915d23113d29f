/*
 * Shared base for the API controllers. It reads the request payload from the form field named data
 * and wraps every outcome in a ResultModel whose Status, Data and Msg are serialized to JSON.
 * Request and response are logged when ConfigUtils.IsRequstLog is set. The OK and Error helpers
 * reach the virtual hooks GetDataString and GetResultString through ModelResult, so a subclass can
 * change how the payload is read and how the response text is produced without touching any
 * action. OnException turns an unhandled action exception into the same envelope with status
 * Error500.
 */
using System;
using System.Text;
using CSR.Logs;
using CSR.Common;
using CSR.Web.Mvc;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;

namespace GalbeNex.Business.Controllers
{
    /// <summary>
    /// 基类
    /// <para>请求与响应日志、Json数据读取及统一结果输出</para>
    /// </summary>
    public abstract class BaseController : Controller
    {
        /// <summary>
        /// Logs the incoming request before the action runs; it calls the virtual GetDataString, so
        /// in an encrypting subclass the logged data is the decrypted payload.
        /// </summary>
        protected override void OnInitialize(System.Web.HttpContext httpContext)
        {
            base.OnInitialize(httpContext);

            if (ConfigUtils.IsRequstLog)
            {
                string data = this.GetDataString();
                // Any path containing login in any letter case counts as a login call, and its
                // Password is blanked before logging; for example /Account/Login and
                // /user/loginlog both match.
                if (httpContext.Request.Path.ToLower().Contains("login")) //登陆接口
                {
                    LoginParamModel model = JsonUtils.Deserialize<LoginParamModel>(data);
                    if (model != null)
                    {
                        model.Password = "";
                    }
                    // Re-serializing means the log shows only LoginParamModel's properties, not
                    // the raw form text.
                    data = JsonUtils.Serialize(model);
                }
                LogUtils.Debug(string.Format("【Request】url: {0}, ip: {1}, id: {2}, data: {3}", httpContext.Request.Path, SessionUtils.UserHostAddress, SessionUtils.Id, data));
            }
        }

        /// <summary>
        /// Post获取数据
        /// </summary>
        /// <typeparam name="T">类</typeparam>
        /// <returns>数据</returns>
        protected virtual T GetData<T>()
        {
            // Returns default(T) when the payload is empty: null for classes and 0 for int, which
            // is why actions test for null or for a value above 0.
            T model = default(T);
            string data = GetDataString(); //json
            if (!string.IsNullOrEmpty(data))
            {
                model = JsonUtils.Deserialize<T>(data);
            }
            return model;
        }

        /// <summary>
        /// 获取Json数据
        /// </summary>
        /// <returns>Json字符串</returns>
        protected virtual string GetDataString()
        {
            // A missing data field yields an empty string rather than null.
            return Request.Form["data"] ?? string.Empty;
        }

        /// <summary>
        /// 操作成功无返回数据
        /// </summary>
        /// <returns>操作成功</returns>
        protected virtual ContentResult OK()
        {
            return ModelResult(ResultStatus.OK, null, null);
        }

        /// <summary>
        /// 操作成功有返回数据
        /// </summary>
        /// <param name="data">返回数据</param>
        /// <returns>操作成功</returns>
        protected virtual ContentResult OK(object data)
        {
            return ModelResult(ResultStatus.OK, data, null);
        }

        /// <summary>
        /// 操作成功有返回数据和消息
        /// </summary>
        /// <param name="data">返回数据</param>
        /// <param name="msg">消息</param>
        /// <returns>操作成功</returns>
        protected virtual ContentResult OK(object data, string msg)
        {
            return ModelResult(ResultStatus.OK, data, msg);
        }

        /// <summary>
        /// 错误请求
        /// </summary>
        /// <returns>请求错误</returns>
        protected virtual ContentResult Error()
        {
            return ModelResult(ResultStatus.Error, null, null);
        }

        /// <summary>
        /// 错误请求带消息
        /// </summary>
        /// <param name="msg">消息</param>
        /// <returns>请求错误</returns>
        protected virtual ContentResult Error(string msg)
        {
            return ModelResult(ResultStatus.Error, null, msg);
        }

        /// <summary>
        /// 自定义错误请求
        /// </summary>
        /// <param name="status">错误代码</param>
        /// <returns>请求错误</returns>
        protected virtual ContentResult Error(ResultStatus status)
        {
            // Uses the status's zh text as the message, the same text ModelResult would fall back
            // to for an empty msg.
            return ModelResult(status, null, status.GetText("zh"));
        }

        /// <summary>
        /// 自定义错误请求带消息
        /// </summary>
        /// <param name="status">错误代码</param>
        /// <param name="msg">消息</param>
        /// <returns>请求错误</returns>
        protected virtual ContentResult Error(ResultStatus status, string msg)
        {
            return ModelResult(status, null, msg);
        }

        /// <summary>
        /// 获取模型结果字符串
        /// </summary>
        /// <typeparam name="T">模型</typeparam>
        /// <param name="data">结果</param>
        /// <returns>json字符串</returns>
        protected virtual string GetResultString<T>(ResultModel<T> data)
        {
            // The returned string becomes the response body in ModelResult; overriding this method
            // is how a subclass transforms every response at once.
            string json = JsonUtils.Serialize(data);
            if (ConfigUtils.IsRequstLog)
            {
                LogUtils.Debug(string.Format("【Response】url: {0}, ip: {1}, id: {2}, data: {3}", Context.Request.Url, SessionUtils.UserHostAddress, SessionUtils.Id, json ?? ""));
            }
            return json;
        }

        /// <summary>
        /// 接口结果json
        /// </summary>
        /// <param name="status">操作结果</param>
        /// <param name="data">返回数据</param>
        /// <param name="msg">消息提示</param>
        /// <returns>json</returns>
        protected virtual ContentResult ModelResult(ResultStatus status, object data, string msg)
        {
            ResultModel<object> model = new ResultModel<object>();
            model.Status = (int)status;
            model.Data = data;
            // A null or empty msg is replaced by the status's zh text, so every envelope carries a
            // message.
            model.Msg = !string.IsNullOrEmpty(msg) ? msg : status.GetText("zh");

            string json = this.GetResultString(model);
            // The body goes out as text/html in UTF-8, whether it is plain JSON or the transformed
            // string an override returns.
            return Content(json, "text/html", Encoding.UTF8);
        }

        /// <summary>
        /// 错误处理
        /// </summary>
        /// <param name="filterContext">异常</param>
        protected override void OnException(ExceptionContext filterContext)
        {
            base.OnException(filterContext);
            Exception ex = filterContext.Exception;
            // Marking the exception handled and setting Result makes the client receive the JSON
            // envelope with status Error500 and the outer exception's message.
            filterContext.ExceptionHandled = true;
            filterContext.Result = ModelResult(ResultStatus.Error500, null, ex != null ? ex.Message : "服务器发生错误！");
            // Walks the InnerException chain so each nested exception is logged separately,
            // outermost first.
            while (ex != null)
            {
                LogUtils.Error("【Controller.Exception】", ex);
                ex = ex.InnerException;
            }
        }
    }
}
