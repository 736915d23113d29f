/*
 * Wraps a response as a status code, a message and a typed payload. MsgStatusExtension turns a
 * MsgStatus into its integer value or into display text.
 */
using System;
using GalbeNex.Business.Enums;

namespace GalbeNex.Web.ViewModels
{
    [Serializable]
    public class MsgModel<T>
    {
        public int Status { get; set; }
        public string Msg { get; set; }
        public T Data { get; set; }
    }
    public static class MsgStatusExtension
    {
        public static int GetValue(this MsgStatus status)
        {
            // Casts the enum to its underlying integer, for use in Status.
            return (int)status;
        }
        /// <summary>
        /// The langue argument defaults to "zh" when omitted.
        /// </summary>
        public static string GetText(this MsgStatus status, string langue = "zh")
        {
            // Localized text wins; only when the lookup returns null does the switch supply
            // built-in Chinese text, whatever langue was asked for.
            string text = LanguageEnums.GetText(typeof(MsgStatus), status.ToString(), langue);
            if (text != null) return text;
            switch (status)
            {
                case MsgStatus.OK:
                    return "请求成功！";
                case MsgStatus.Error:
                    return "请求错误！";
                case MsgStatus.ServerError:
                    return "服务器发生错误，请联系管理员";
                case MsgStatus.Unknown:
                    return "未知请求！";
                case MsgStatus.NotLogin:
                    return "未登录或登录已超时，请重新登录！";
                case MsgStatus.NeedRegister:
                    return "服务未注册！";
                case MsgStatus.NeedAuth:
                    return "无权限访问！";
                case MsgStatus.NeedLicense:
                    return "授权问题，请联系管理员！";
                // None and any unlisted value yield an empty string, not null.
                case MsgStatus.None:
                default:
                    return string.Empty;
            }
        }
    }
}
