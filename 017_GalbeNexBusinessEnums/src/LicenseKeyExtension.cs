/*
 * Maps LicenseKey to an int code and a display name for each licensed feature. Names come from the
 * requested language's LicenseKey.xml when it has an element for the member, and otherwise from
 * the switch.
 */
namespace GalbeNex.Business.Enums
{
    public static class LicenseKeyExtension
    {
        public static int GetValue(this LicenseKey value)
        {
            return (int)value;
        }

        public static string GetText(this LicenseKey value, string langue = "zh")
        {
            var txt = LanguageEnums.GetText(typeof(LicenseKey), value.ToString(), langue);
            if (txt != null)
            {
                return txt;
            }

            // Fourteen features have built-in names. Watermark shares its text with
            // ListSourceType.WaterMark, but the two read different XML files, so a translation
            // must be added to both to keep them alike. A key missing here and in the XML returns
            // string.Empty.
            switch (value)
            {
                case LicenseKey.Watermark:
                    return "水印";
                case LicenseKey.FullTextSearch:
                    return "全文检索";
                case LicenseKey.PrintApproval:
                    return "打印审批";
                case LicenseKey.SwipingCard:
                    return "刷卡打印";
                case LicenseKey.AdDomain:
                    return "AD域同步";
                case LicenseKey.KeyWordFilter:
                    return "关键字过滤";
                case LicenseKey.PrinterMonitor:
                    return "打印机监控";
                case LicenseKey.OfficeCopy:
                    return "留底";
                case LicenseKey.Project:
                    return "项目统计";
                case LicenseKey.SecretPrint:
                    return "机密打印";
                case LicenseKey.Amount:
                    return "限量";
                case LicenseKey.Charge:
                    return "计费";
                case LicenseKey.Quota:
                    return "限额";
                case LicenseKey.CopyScanOCR:
                    return "复印、扫描识别";
            }
            return string.Empty;
        }
    }
}
