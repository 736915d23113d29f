/*
 * Gives the heading text for a user-sheet column. It first looks for a language-specific text in
 * LanguageEnums, keyed by the enum type and member name. Otherwise it returns a built-in Chinese
 * heading.
 */
using GalbeNex.Business.Enums;

namespace GalbeNex.Web.Common
{
    public static class UserDownloadHeardExtension
    {
        /// <summary>
        /// 列标题；导出写入、导入按它找列。XML文本可按语言覆盖。
        /// </summary>
        public static string GetText(this UserDownloadHeard value, string langue = "zh")
        {
            // The lookup key is the member name, such as "CardNo", together with the requested
            // language.
            var txt = LanguageEnums.GetText(typeof(UserDownloadHeard), value.ToString(), langue);
            // Only null falls through to the built-in texts. An empty string from the lookup is
            // returned as is.
            if (txt != null)
            {
                return txt;
            }

            switch (value)
            {
                case UserDownloadHeard.UserCode:
                    return "账号";
                case UserDownloadHeard.UserName:
                    return "姓名";
                case UserDownloadHeard.DepartmentName:
                    return "部门";
                case UserDownloadHeard.CardNo:
                    return "卡号";
                case UserDownloadHeard.Email:
                    return "邮箱";
                case UserDownloadHeard.ColorAuth:
                    return "颜色权限";
                case UserDownloadHeard.PrintAuth:
                    return "打印权限";
                case UserDownloadHeard.Alias:
                    return "别名";
                case UserDownloadHeard.IsColorCopy:
                    return "彩色复印";
                case UserDownloadHeard.IsCopy:
                    return "复印";
                case UserDownloadHeard.IsScan:
                    return "扫描";
                case UserDownloadHeard.Password:
                    return "密码";
            }
            // A value outside the twelve members, such as (UserDownloadHeard)0, gets an empty
            // heading.
            return string.Empty;
        }
    }
}
