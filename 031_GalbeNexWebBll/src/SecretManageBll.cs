/*
 * Reads and updates the print, copy and scan monitoring settings through the business service.
 * Each method sends or fetches a PrintOfficeCopyWatchListModel with BaseBll.Get, and ConvertHelper
 * converts between that model and the PrintCopySetInfo view model.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Bll
{
    public class SecretManageBll : BaseBll
    {
        public static PrintCopySetInfo GetPrintSets()
        {
            // No argument is passed, so the service returns the full print/copy configuration
            // rather than one monitoring kind.
            var print = BaseBll.Get<PrintOfficeCopyWatchListModel>(ConfigUtils.GetBusinessUrl("GetPrintCopyConfigs"), null);
            return ConvertHelper.ConvertToPrintCopySetInfo(print);
        }

        /// <summary>
        /// 获取监控设置
        /// </summary>
        /// <param name="id">监控设置标识：1为打印内容监控，2为复印内容监控，3为扫描内容监控</param>
        /// <returns></returns>
        public static PrintCopySetInfo GetMonSettings(int id)
        {
            // The id is sent as the request argument, and the service picks the matching
            // monitoring kind from it.
            var dto = Get<PrintOfficeCopyWatchListModel>(ConfigUtils.GetBusinessUrl("GetCondPrintCopySettings"), id);
            return ConvertHelper.ConvertToPrintCopySetInfo(dto);
        }

        /// <summary>
        /// 更新监控内容设置
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        public static bool UpdateSeting(PrintCopySetInfo set)
        {
            var print = ConvertHelper.ConvertToPrintOfficeCopyWatchListModel(set);
            // The current session user is stamped as the operator, so SessionUtils.UserInfo must
            // be set before this is called.
            print.OperationId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdatePrintCopySet"), print);
        }
    }
}
