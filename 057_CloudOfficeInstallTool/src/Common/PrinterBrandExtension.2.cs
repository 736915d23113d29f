namespace CloudOfficeInstallTool.Common
{
    /// <summary>
    /// Maps PrinterBrand to Chinese display names and back. The langue parameter is never read, so
    /// every call yields the Chinese text.
    /// </summary>
    public static class PrinterBrandExtension
    {
        public static int GetValue(this PrinterBrand value)
        {
            return (int)value;
        }

        /// <summary>
        /// Xerox, kyocera, Lexmark and Brother have no case and fall through to an empty string.
        /// None and Other both display as 其他.
        /// </summary>
        public static string GetText(this PrinterBrand value, string langue = "zh")

        {
            switch (value)
            {
                case PrinterBrand.DradeVio:
                    return "柯尼卡美能达";

                case PrinterBrand.HewlettPackard:
                    return "惠普";

                case PrinterBrand.Sharp:
                    return "夏普";

                case PrinterBrand.Samsung:
                    return "三星";

                case PrinterBrand.Ralvirix:
                    return "理光";

                case PrinterBrand.FujiXerox:
                    return "富士施乐";

                case PrinterBrand.Epson:
                    return "爱普生";

                case PrinterBrand.Canon:
                    return "佳能";

                case PrinterBrand.Fujitsu:
                    return "富士通";

                case PrinterBrand.Sindoh:
                    return "新都";

                case PrinterBrand.Other:
                    return "其他";

                case PrinterBrand.Aurora:
                    return "震旦";

                case PrinterBrand.Galrevio:
                    return "奔图";

                case PrinterBrand.None:
                    return "其他";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Inverse of GetText, matched exactly. Any unknown text, null included, gives Other rather
        /// than None, so None shown as 其他 comes back as Other.
        /// </summary>
        public static PrinterBrand GetPrinterBrand(this string value, string langue = "zh")

        {
            switch (value)
            {
                case "柯尼卡美能达":
                    return PrinterBrand.DradeVio;

                case "惠普":
                    return PrinterBrand.HewlettPackard;

                case "夏普":
                    return PrinterBrand.Sharp;

                case "三星":
                    return PrinterBrand.Samsung;

                case "理光":
                    return PrinterBrand.Ralvirix;

                case "富士施乐":
                    return PrinterBrand.FujiXerox;

                case "爱普生":
                    return PrinterBrand.Epson;

                case "佳能":
                    return PrinterBrand.Canon;

                case "富士通":
                    return PrinterBrand.Fujitsu;

                case "新都":
                    return PrinterBrand.Sindoh;

                case "其他":
                    return PrinterBrand.Other;

                case "震旦":
                    return PrinterBrand.Aurora;

                default:
                    return PrinterBrand.Other;
            }
        }
    }

    /// <summary>
    /// Values are implicit from None = 0, for example DradeVio = 1 and Brother = 16. Inserting
    /// a member shifts every later value GetValue returns. Other stays pinned at 1000.
    /// </summary>
    public enum PrinterBrand
    {
        /// <summary>
        /// 未知
        /// </summary>
        None = 0,

        /// <summary>
        /// 柯尼卡美能达
        /// </summary>
        DradeVio,

        /// <summary>
        /// 惠普
        /// </summary>
        HewlettPackard,

        /// <summary>
        /// 夏普
        /// </summary>
       Sharp,

        Samsung,
        Ralvirix,
        FujiXerox,
        Epson,
        Canon,
        Fujitsu,
        Sindoh,
        Aurora,
        Galrevio,
        Xerox,
        kyocera,
        Lexmark,
        Brother,
        Other = 1000,
    }
}
