/*
 * Wraps the business service endpoints for price configuration and for the automatic report-send
 * setting. Each method converts its input with ConvertHelper or an inline model, then calls the
 * inherited Get with a URL resolved by key from ConfigUtils.GetBusinessUrl. The reply is converted
 * back into view types. The list and page methods return empty collections when the reply is null.
 * The report-send pair maps IsAutoSend and OperationId to the Key and Value of a VMKeyValueInt, in
 * both directions.
 */
using CSR.HttpClient;
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Web.Bll
{
    public class CostSetBll:BaseBll
    {
        /// <summary>
        /// 获取价格配置信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static PriceInfo GetPriceInfo(int id)
        {
            // No null check is made here. Whatever Get returns, including null, is handed to
            // ConvertHelper.ConvertToPriceInfo.
            var m = Get<PriceInfoModel>(ConfigUtils.GetBusinessUrl("GetPriceInfo"), id);
            var info = ConvertHelper.ConvertToPriceInfo(m);
            return info;
        }

        /// <summary>
        /// 添加价格配置
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static bool AddPrice(PriceInfo p)
        {
            // Add, update and delete all send the whole converted PriceInfoModel and differ only
            // in the endpoint key. As a result, delete also takes a full object rather than an id.
            var rt = Get<bool>(ConfigUtils.GetBusinessUrl("AddPrice"), ConvertHelper.ConvertToPriceInfoModel(p));
            return rt;
        }

        /// <summary>
        /// 更新价格配置
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static bool UpdatePrice(PriceInfo p)
        {
            var rt = Get<bool>(ConfigUtils.GetBusinessUrl("UpdatePrice"), ConvertHelper.ConvertToPriceInfoModel(p));
            return rt;
        }

        /// <summary>
        /// 删除价格配置
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static bool DeletePrice(PriceInfo p)
        {
            var rt = Get<bool>(ConfigUtils.GetBusinessUrl("DeletePrice"), ConvertHelper.ConvertToPriceInfoModel(p));
            return rt;
        }

        /// <summary>
        /// 获取价格配置分页信息
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        public static PageData<PriceInfo> GetPricePage(PageParameter page)
        {
            // Page fields are renamed for the service: page becomes PageIndex, rows becomes
            // PageSize and sort becomes OrderBy. IsDesc is true only for an order of "desc" in any
            // letter case. For example, "DESC" gives true, while "asc" or null gives false.
            var model = new PrinterPricePageParamModel()
            {
                PageIndex = page.page,
                PageSize = page.rows,
                OrderBy = page.sort,
                IsDesc = page.order != null && (page.order.ToLower() == "desc")

            };
            var m = Get<PageDataModel<PriceInfoModel>>(ConfigUtils.GetBusinessUrl("GetPricePage"), model);

            var info = new PageData<PriceInfo>();
            var lt = new List<PriceInfo>();
            // A null reply leaves total at its default and rows empty instead of returning null.
            if (m != null)
            {
                info.total = m.TotalCount;
                if (m.Data.Count > 0)
                {
                    lt.AddRange(m.Data.Select(ConvertHelper.ConvertToPriceInfo));
                }
            }
            info.rows = lt;
            return info;
        }

        /// <summary>
        /// 获取价格配置列表信息
        /// </summary>
        /// <returns></returns>
        public static List<PriceInfo> GetPriceLt()
        {
            // Null is passed as the request parameter, so no filter narrows the list. A null or
            // empty reply yields an empty list.
            var m = Get<List<PriceInfoModel>>(ConfigUtils.GetBusinessUrl("GetPriceList"), null);
            var lt = new List<PriceInfo>();
            if (m != null && m.Count > 0)
            {
                lt.AddRange(m.Select(ConvertHelper.ConvertToPriceInfo));
            }
            return lt;
        }

        /// <summary>
        /// 报表自动发送配置
        /// </summary>
        /// <returns></returns>
        public static VMKeyValueInt GetReportSendConfig()
        {
            var m = Get<ReportSendConfigModel>(ConfigUtils.GetBusinessUrl("GetReportSendConfig"), null);
            // When the reply is null, the caller gets a VMKeyValueInt with default Key and Value
            // rather than null.
            var info = new VMKeyValueInt();
            if (m != null)
            {
                info.Key = m.IsAutoSend;
                info.Value = m.OperationId;
            }
            return info;
        }

        /// <summary>
        /// 更新报表发送配置
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public static bool UpdateReportSendConfig(VMKeyValueInt vm)
        {
            // Key carries the auto-send flag and Value the operation id, mirroring
            // GetReportSendConfig. vm itself is not checked for null before its fields are read.
            var model = new ReportSendConfigModel()
            {
                IsAutoSend = vm.Key,
                OperationId = vm.Value
            };
           return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateReportSendConfig"), model);
        }
    }
}
