/*
 * Static read-only accessors for user-facing text, each returning a string from the generated
 * resource class so callers get the text for the current UI culture; AppScanAppName is the one
 * built at call time instead.
 */
using GalbeNex.SDK.DradevioMFP.Common;
using Properties = GalbeNex.SDK.DradevioMFP.Properties;

// ReSharper disable once CheckNamespace
namespace TORTALIN.DradevioMFP.Localized
{
    public class LocalizedMessage
    {
        /// <summary>
        /// app_scan_error_noRights
        /// </summary>
        public static string AppScanErrorNoRights
        {
            get { return Properties.Resources.app_scan_error_noRights; }
        }

        /// <summary>
        /// error_communication
        /// </summary>
        public static string ErrorCommunication
        {
            get { return Properties.Resources.error_communication; }
        }

        /// <summary>
        /// 扫描应用名称
        /// </summary>
        public static string AppScanAppName
        {
            // Built on every read from AppContext.AuthScreenMessageFirstLine plus a fixed scan
            // suffix, so it follows that value rather than the resource file.
            get { return AppContext.AuthScreenMessageFirstLine + "-扫描"; }
        }

        /// <summary>
        /// app_session__info
        /// </summary>
        public static string AppSessionInfo
        {
            get { return Properties.Resources.app_session__info; }
        }

        public static string ScanToMe
        {
            get { return Properties.Resources.Scan_to_Me; }
        }
        /// <summary>
        /// 历史扫描信息
        /// </summary>
        public static string HistoryScanInfo
        {
            get { return Properties.Resources.History_scan_info; }
        }
        /// <summary>
        /// error_unknown
        /// </summary>
        public static string ErrorUnknown
        {
            get { return Properties.Resources.error_unknown; }
        } 
    }
}
