/*
 * Builds the price-list views for the web layer by calling business service endpoints through the
 * inherited Get, with each URL looked up by key through ConfigUtils.GetBusinessUrl. GetPageData
 * turns paging parameters into a service model and maps each returned row back to a view type.
 * UpdatePrinterPrice repacks a view model into an update model and returns the service's boolean.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.HttpClient;
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// 价目表
    /// </summary>
    public class CostListBll : BaseBll
    {
        /// <summary>
        /// 获取价目表分页数据
        /// </summary>
        /// <param name="pa"></param>
        /// <returns></returns>
        public static PageData<PrinterPriceInfo> GetPageData(PrinterPriceParam pa)
        {
            // The result starts with an empty rows list and a default total, so a null reply still
            // yields an empty page rather than null.
            var dataInfo = new PageData<PrinterPriceInfo>();
            var list = new List<PrinterPriceInfo>();
            var rt = Get<PageDataModel<PrinterPriceModel>>(ConfigUtils.GetBusinessUrl("GetPrinterPriceList"),
                    ConvertHelper.ConvertToPrinterPricePageParamModel(pa));
            if (rt != null)
            {
                dataInfo.total = rt.TotalCount;
                // Rows are mapped one by one with ConvertHelper.ConvertToPrinterPriceInfo. For
                // example, a reply with TotalCount 45 and 10 rows gives total 45 and 10 rows.
                if (rt.Data.Count > 0)
                {
                    list.AddRange(
                        rt.Data.Select(ConvertHelper.ConvertToPrinterPriceInfo));
                }
            }
            dataInfo.rows = list;
            return dataInfo;
        }

        /// <summary>
        /// 修改价格表
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static bool UpdatePrinterPrice(VMTwoIntAndList v)
        {
            // A null view model returns false without any service call.
            if (v == null)
            {
                return false;
            }
            // ID becomes PriceInfoId, OperateId becomes OperationUserId, and LtInt is passed as
            // PrinterList.
            var model = new PrinterPriceUpdateModel()
            {
                PriceInfoId = v.ID,
                OperationUserId = v.OperateId,
                PrinterList = v.LtInt
            };
            return Get<Boolean>(ConfigUtils.GetBusinessUrl("UpdatePrinterPrice"), model);
        }
    }
}
