/*
 * Gives each ResultStatus value a fixed default message text. Any value outside the three named
 * cases, such as a cast integer, yields an empty string.
 */
namespace GalbeNex.DriveServer.Controllers
{
    public static class ResultStatusExtension
    {
        /// <summary>
        /// 控制器未给出消息时的默认消息
        /// </summary>
        public static string GetText(this ResultStatus value, string langue = "zh")
        {
            switch (value)
            {
                case ResultStatus.OK:
                    return "操作成功";
                case ResultStatus.ERROR:
                    return "请求错误";
                case ResultStatus.EXCEPTION:
                    return "服务器发生错误";
            }
            return string.Empty;
        }
    }
}
