/*
 * Holds license details mostly as text: company contact data, validity dates, product and version
 * strings, and per-feature values such as Watermark, Quota and FullTextSearch. The user, printer
 * and NetCardMachineCount counts are integers, and MfpAuthList and ServiceAuthList are lists of
 * VMKeyValueInt. Nothing here parses these strings, so a caller has to convert them before doing
 * arithmetic or comparisons.
 */
using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class LicenseInfo
    {
        public string AdDomain { get; set; }

        public string Amount { get; set; }

        public string AuthCode { get; set; }

        public int AuthUserCount { get; set; }

        public string AuthUserName { get; set; }

        public string AuthVersion { get; set; }

        /// <summary>
        /// BeginIndate and EndIndate are strings, so ordering or comparing them works on the text,
        /// not on dates.
        /// </summary>
        public string BeginIndate { get; set; }

        public string Charge { get; set; }

        public string Company { get; set; }

        public string CompanyMail { get; set; }

        public string CompanyTel { get; set; }

        public string CompanyUrl { get; set; }

        public string CopyScanOCR { get; set; }

        public string EndIndate { get; set; }

        public string FullTextSearch { get; set; }

        public string KeyWordFilter { get; set; }

        public List<VMKeyValueInt> MfpAuthList { get; set; }

        public int NetCardMachineCount { get; set; }

        public string OfficeCopy { get; set; }

        public string PrintApproval { get; set; }

        public int PrinterCount { get; set; }

        public string PrinterMonitor { get; set; }

        public string ProductName { get; set; }

        public string Project { get; set; }

        public string Quota { get; set; }

        public string SecretPrint { get; set; }

        public List<VMKeyValueInt> ServiceAuthList { get; set; }

        public string SwipingCard { get; set; }

        public string VersionNumber { get; set; }

        public string Watermark { get; set; }
    }
}
