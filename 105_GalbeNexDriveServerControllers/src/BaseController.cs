/*
 * Shared base for the drive server's MVC controllers: it reads a JSON payload from a posted form
 * field and wraps every reply in a ResultModel envelope serialized to JSON. All OK and Error
 * overloads call the virtual ModelResult. A subclass that overrides ModelResult or GetData
 * therefore changes the wire format for every action at once. OnException also goes through
 * ModelResult, so an unhandled action error comes back in the same envelope under the EXCEPTION
 * status, not as an error page.
 */
using CSR.Common;
using CSR.Logs;
using GalbeNex.DriveServer.ViewModels;
using GalbeNex.Business.Enums;
using System;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using GalbeNex.Business.DTO;

namespace GalbeNex.DriveServer.Controllers
{
    /// <summary>
    /// 控制器基类
    /// </summary>
    public abstract class BaseController : Controller
    {
        #region "请求"

        /// <summary>
        /// 从表单获取数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        protected virtual T GetData<T>()
        {
            // Uses the form field named "data". EncryptController overrides this overload but not
            // the keyed one below, so keyed reads stay unencrypted.
            return GetData<T>("data");
        }

        /// <summary>
        /// 从表单获取数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">指定从表单中获取数据的key</param>
        /// <returns></returns>
        protected virtual T GetData<T>(string key)
        {
            // When the field is missing or empty, the result is default(T): null for reference
            // types and 0 for int. This is why callers test userId > 0 or model != null.
            var t = default(T);
            string data = Request.Form[key];
            if (!string.IsNullOrEmpty(data))
            {
                t = JsonUtils.Deserialize<T>(data);
            }
            return t;
        }

        #endregion

        #region "响应"

        #region "OK"

        /// <summary>
        /// 成功响应
        /// </summary>
        /// <returns></returns>
        protected virtual ContentResult OK()
        {
            return ModelResult(ResultStatus.OK, null, null);
        }

        /// <summary>
        /// 成功响应
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        protected virtual ContentResult OK(object data)
        {
            return ModelResult(ResultStatus.OK, data, null);
        }

        /// <summary>
        /// 成功响应
        /// </summary>
        /// <param name="data"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        protected virtual ContentResult OK(object data, string msg)
        {
            return ModelResult(ResultStatus.OK, data, msg);
        }

        #endregion

        #region "Error"

        /// <summary>
        /// 错误响应
        /// </summary>
        /// <returns></returns>
        protected virtual ContentResult Error()
        {
            return ModelResult(ResultStatus.ERROR, null, null);
        }

        /// <summary>
        /// 错误响应
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        protected virtual ContentResult Error(string msg)
        {
            return ModelResult(ResultStatus.ERROR, null, msg);
        }

        /// <summary>
        /// 错误响应
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        protected virtual ContentResult Error(ResultStatus status)
        {
            return ModelResult(status, null, null);
        }

        /// <summary>
        /// 错误响应
        /// </summary>
        /// <param name="status"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        protected virtual ContentResult Error(ResultStatus status, string msg)
        {
            return ModelResult(status, null, msg);
        }

        #endregion

        #region "Model"

        /// <summary>
        /// 对象
        /// </summary>
        /// <param name="status"></param>
        /// <param name="data"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        protected virtual ContentResult ModelResult(ResultStatus status, object data, string msg)
        {
            // Msg uses the caller's text when given. For a null or empty msg it falls back to the
            // text the status enum gives for "zh", so every reply carries a message.
            var res = new ResultModel<object>
            {
                Status = (int)status,
                Data = data,
                Msg = !string.IsNullOrEmpty(msg) ? msg : status.GetText("zh")
            };

            var json = JsonUtils.Serialize(res);

            // The JSON is sent with a text/html content type and UTF-8 encoding, not
            // application/json.
            return Content(json, "text/html", Encoding.UTF8);
        }

        #endregion

        #region "Action 异常处理"

        /// <summary>
        /// 异常请求处理
        /// </summary>
        /// <param name="filterContext"></param>
        protected override void OnException(ExceptionContext filterContext)
        {
            base.OnException(filterContext);

            var ex = filterContext.Exception;

            // Marking the exception handled stops MVC from passing it on. Because ModelResult is
            // virtual, encrypting subclasses encrypt this reply too.
            filterContext.ExceptionHandled = true;
            filterContext.Result = ModelResult(ResultStatus.EXCEPTION, null, ex != null ? ex.Message : "服务器发生错误！");

            // Walks the InnerException chain so each nested exception is logged, not only the
            // outermost one whose Message went to the client.
            while (ex != null)
            {
                LogUtils.Error("【Controller.Exception】", ex, true);
                ex = ex.InnerException;
            }
        }

        #endregion

        #endregion
    }
}
