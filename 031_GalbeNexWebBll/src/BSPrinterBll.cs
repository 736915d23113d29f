/*
 * Exposes print-service and printer-monitoring queries and settings as static calls on BaseBll's
 * Get<T>, each sent to an action URL resolved through ConfigUtils.GetBusinessUrl. The paged
 * queries convert a view-side page or search parameter into a business model and send it. They
 * then build a PageData with total and rows from the returned PageDataModel, leaving an empty page
 * when nothing comes back. GetMoinStatusInfos turns a null reply into an empty list. The id-based
 * reads and the save call return Get's result unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using GalbeNex.Business.DTO;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// 打印机监控
    /// </summary>
    public class BSPrinterBll:BaseBll
    {

        #region 实时打印服务监控

        /// <summary>
        /// 实时打印队列
        /// </summary>
        /// <param name="page">分页参数</param>
        /// <returns></returns>
        public static PageData<ServiceInfo> GetPrintServices(PageParameter page)
        {

            // The paging parameters are mapped to the print-service model before the request.
            PrintServicePageParamModel printService = ConvertHelper.ConvertToPrintServicePageParamModel(page);

            // Created up front so a PageData is returned even without a reply, in which case total
            // keeps its default.
            PageData<ServiceInfo> pagedata = new PageData<ServiceInfo>();

            // Http请求数据
            PageDataModel<ServiceInfoModel> resultdata = Get<PageDataModel<ServiceInfoModel>>(ConfigUtils.GetBusinessUrl("GetPrintServices"),printService);

            List<ServiceInfo> artifactBase = new List<ServiceInfo>();
            if (resultdata != null)
            {
                pagedata.total = resultdata.TotalCount;
                // Data must be non-null whenever resultdata is, since its Count is read without a
                // check.
                if (resultdata.Data.Count > 0)
                {
                    artifactBase.AddRange(resultdata.Data.Select(ConvertHelper.ConvertToServiceInfo));
                }
            }
            // rows is assigned on every path, empty when there was no reply or no items, so
            // callers can enumerate it directly.
            pagedata.rows = artifactBase;
            return pagedata;
        }

        #endregion


        #region 打印机监控

        /// <summary>
        /// 获取监控状态
        /// </summary>
        /// <returns></returns>
        public static List<MonitorStatusInfo> GetMoinStatusInfos()
        {
            var temp = Get<List<MonitorStatusInfoModel>>(ConfigUtils.GetBusinessUrl("GetMonStatusList"), null);
            List<MonitorStatusInfo> result = new List<MonitorStatusInfo>();
            if (temp != null)
            {
                // The converted list replaces the empty default and keeps the reply's order.
                result = temp.Select(ConvertHelper.ConvertToMonitorStatusInfo).ToList();
            }
            return result;
        }

        /// <summary>
        /// 获取监控配置
        /// </summary>
        /// <param name="id">打印机Id</param>
        /// <returns></returns>
        public static List<int> GetPrintMonitorStatus(int id)
        {
            // The id is the whole payload, and the list of ints is returned as Get gives it, with
            // no null-to-empty substitution as in GetMoinStatusInfos.
            return Get<List<int>>(ConfigUtils.GetBusinessUrl("GetPrintMonitor"), id);
        }

        /// <summary>
        /// 保存监控配置
        /// </summary>
        /// <param name="pc"></param>
        /// <returns></returns>
        public static bool AddPrintMonitorConfig(PrintMonitorConfigInfo pc)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddMonitorConfig"), ConvertHelper.ConvertToPrintMonitorConfigOrEmailAddDataModel(pc));
        }

        /// <summary>
        /// 获取邮箱
        /// </summary>
        /// <param name="id">打印机Id</param>
        /// <returns></returns>
        public static List<string> GetPrintMonitorEmails(int id)
        {
            // As in GetPrintMonitorStatus, the printer id is the only payload and the reply is
            // passed through unchanged.
            return Get<List<string>>(ConfigUtils.GetBusinessUrl("GetMonitorEmails"), id);
        }

        /// <summary>
        /// 获取打印机监控状态
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static PageData<VMPrinterStatusMonitorInfo> GetPrintStatusMonitorList(VMPrinterStatusSearchParam param)
        {
            // This search parameter has its own converter, separate from the page-parameter
            // converter used by GetPrintServices.
            PrinterStatusPageParamModel model=ConvertHelper.ConvertVMPrinterSearchParamToPrinterStatusPageParamModel(param);
            PageDataModel<PrinterStatusModel> outModel = Get<PageDataModel<PrinterStatusModel>>(ConfigUtils.GetBusinessUrl("GetPrintStatusMonitorList"),model);
            PageData<VMPrinterStatusMonitorInfo> result = new PageData<VMPrinterStatusMonitorInfo>();
            // As in GetPrintServices, a null outModel leaves the page empty. Its Data must be
            // non-null, and result.rows must already be created by PageData.
            if (outModel != null)
            {
                foreach (var item in outModel.Data)
                {
                   // Rows are appended one at a time to the list PageData already holds, in the
                   // reply's order.
                   result.rows.Add(ConvertHelper.ConvertPrinterStatusModelToVMPrinterStatusMonitorInfo(item));
                }
                // total is set only when a reply exists. Otherwise it keeps PageData's default.
                result.total = outModel.TotalCount;
            }
            return result;
        }
        #endregion
    }
}
