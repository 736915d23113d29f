using GalbeNex.Business.Enums;

namespace GalbeNex.Logs.DTO
{
    /// <summary>
    /// 日志服务类型
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// 业务服务
        /// </summary>
        Business = 1,

        /// <summary>
        /// WEB管理
        /// </summary>
        Web = 2,

        /// <summary>
        /// 驱动服务
        /// </summary>
        Drive = 3,

        /// <summary>
        /// 旧驱动服务
        /// </summary>
        OldDrive = 4,

        /// <summary>
        /// 打印服务
        /// </summary>
        Print = 5,

        /// <summary>
        /// 全文检索服务
        /// </summary>
        FullTextSearch = 6,

        /// <summary>
        /// 刷卡服务
        /// </summary>
        SwipingCard = 7,

        /// <summary>
        /// 文件备份服务
        /// </summary>
        FileBackup = 8,

        /// <summary>
        /// SNMP服务
        /// </summary>
        SNMPService = 9,

        /// <summary>
        /// 服务器状态服务
        /// </summary>
        ServerInfo = 10,

        /// <summary>
        /// 业务支持服务
        /// </summary>
        BusinessService = 11,

        /// <summary>
        /// 管理工具
        /// </summary>
        WinTools = 12,

        /// <summary>
        /// 柯尼卡美能达SDK
        /// </summary>
        DradeVioSdk = 13,

        /// <summary>
        /// 惠普SDK
        /// </summary>
        HewlettPackardSdk = 14,

        /// <summary>
        /// 夏普SDK
        /// </summary>
        SharpSdk = 15,

        /// <summary>
        /// 三星SDK
        /// </summary>
        SamsungSdk = 16,

        /// <summary>
        /// 理光SDK
        /// </summary>
        RalvirixSdk = 17,

        /// <summary>
        /// 富士施乐SDK
        /// </summary>
        FujiXeroxSdk = 18,

        /// <summary>
        /// 爱普生SDK
        /// </summary>
        EpsonSdk = 19,

        /// <summary>
        /// 佳能SDK
        /// </summary>
        CanonSdk = 20,

        /// <summary>
        /// 富士通SDK
        /// </summary>
        FujitsuSdk = 21,

        /// <summary>
        /// 监控服务
        /// </summary>
        Monitor = 22,

        /// <summary>
        /// 新都SDK
        /// </summary>
        SindohSdk = 23,

        /// <summary>
        /// OCR服务
        /// </summary>
        OCRService = 24,

        /// <summary>
        /// HPSDS服务
        /// </summary>
        HPSDSService = 25,

        /// <summary>
        /// 邮件中转服务
        /// </summary>
        EmailRelayService = 26,

        /// <summary>
        /// LPD服务
        /// </summary>
        LPDService = 27,

        /// <summary>
        /// WebApi服务
        /// </summary>
        WebApiService = 28,
    }

    /// <summary>
    /// LogType扩展类
    /// </summary>
    public static class LogTypeExtension
    {
        /// <summary>
        /// 获取值
        /// </summary>
        public static int GetValue(this LogType value)
        {
            // LogInfoModel.Type and GetPageListParamModel.TypeList carry LogType as this int, so
            // renumbering a member changes what those fields mean on the wire.
            return (int)value;
        }

        /// <summary>
        /// 获取文本
        /// </summary>
        public static string GetText(this LogType value, string langue = "zh")
        {
            // The language table is looked up by member name, so renaming a member changes the
            // key. Any non-null result is returned as is, even an empty string; the switch below
            // is used only when the table gives null.
            var text = LanguageEnums.GetText(typeof(LogType), value.ToString(), langue);
            if (text != null) return text;

            // Fallback names are always Chinese, whatever langue asks for. A new member needs its
            // own case here, or it gets an empty string.
            switch (value)
            {
                case LogType.Business: return "业务服务";
                case LogType.Web: return "WEB管理";
                case LogType.Drive: return "驱动服务";
                case LogType.OldDrive: return "旧驱动服务";
                case LogType.Print: return "打印服务";
                case LogType.FullTextSearch: return "全文检索服务";
                case LogType.SwipingCard: return "刷卡服务";
                case LogType.FileBackup: return "文件备份服务";
                case LogType.SNMPService: return "SNMP服务";
                case LogType.WinTools: return "管理工具";
                case LogType.ServerInfo: return "服务器状态服务";
                case LogType.BusinessService: return "业务支持服务";
                case LogType.DradeVioSdk: return "柯尼卡美能达SDK";
                case LogType.HewlettPackardSdk: return "惠普SDK";
                case LogType.SharpSdk: return "夏普SDK";
                case LogType.SamsungSdk: return "三星SDK";
                case LogType.RalvirixSdk: return "理光SDK";
                case LogType.FujiXeroxSdk: return "富士施乐SDK";
                case LogType.EpsonSdk: return "爱普生SDK";
                case LogType.CanonSdk: return "佳能SDK";
                case LogType.FujitsuSdk: return "富士通SDK";
                case LogType.Monitor: return "监控服务";
                case LogType.SindohSdk: return "新都SDK";
                case LogType.OCRService: return "OCR服务";
                case LogType.HPSDSService: return "HPSDS服务";
                case LogType.EmailRelayService: return "邮件中转服务";
                case LogType.LPDService: return "LPD服务";
                case LogType.WebApiService: return "WebApi服务";
            }

            // Reached by None and by any number cast to LogType that is not declared, such as 29.
            return string.Empty;
        }
    }
}
