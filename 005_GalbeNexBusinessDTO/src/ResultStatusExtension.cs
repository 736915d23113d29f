/*
 * Extension methods on ResultStatus. GetValue returns the numeric code that goes into
 * ResultModel.Status, and GetText maps a code to a fixed Chinese message.
 */
namespace GalbeNex.Business.DTO
{
    public static class ResultStatusExtension
    {
        /// <summary>
        /// Only a cast, so for example ErrorLicense gives 1002.
        /// </summary>
        public static int GetValue(this ResultStatus value)
        {
            return (int)value;
        }

        /// <summary>
        /// The text is the reply's Msg when a controller gives none, so each code needs a case here.
        /// </summary>
        public static string GetText(this ResultStatus value, string langue = "zh")
        {
            // The switch works on values, so each alias member shares the case of the member it
            // equals. For example, OK gets the Success text and NotAllowToPrint gets the
            // NoAuthUsePrinter text.
            switch (value)
            {
                case ResultStatus.Success:
                    return "操作成功";
                case ResultStatus.Error:
                    return "请求错误";
                case ResultStatus.Error500:
                    return "服务器发生错误";
                case ResultStatus.UnKnown:
                    return "未知错误";
                case ResultStatus.InvalidParam:
                    return "未知请求";
                case ResultStatus.LackParam:
                    return "缺少参数";
                case ResultStatus.XSSParam:
                    return "非法字符";
                case ResultStatus.NotFoundUser:
                    return "找不到用户";
                case ResultStatus.UnknowException:
                    return "未知异常";
                case ResultStatus.UnRegister:
                    return "设备未注册";
                case ResultStatus.NotAuthCardLogon:
                    return "刷卡打印未授权";
                case ResultStatus.ErrorLicense:
                    return "请求未授权";
                case ResultStatus.NoAuthUsePrinter:
                    return "无权限使用打印机";
            }
            // none (0) has no case and ends here. So does any integer cast to ResultStatus outside
            // the listed codes, and the result is an empty string rather than null.
            return string.Empty;
        }
    }
}
