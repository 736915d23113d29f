/*
 * Turns web grid and settings requests into calls to the business service for printer meter
 * readings, printer alerts, usage ratios, the meter-reading day and the meter-reading report
 * settings, then copies the returned DTOs into view models. Each public method builds a request
 * entity, looks up its endpoint by a key through ConfigUtils.GetBusinessUrl and calls the
 * inherited Get. Paged methods map the grid's page, rows, sort and order into the entity and wrap
 * the results in a PageData whose total comes from the service. Alert descriptions also pass
 * through GetDescription, which turns space-separated hex byte text from HP printers into readable
 * text.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System.Collections.Generic;
using System.Web;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// Singleton wrapper over the business service; it keeps no instance fields, so the shared
    /// Instance carries no per-request state.
    /// </summary>
    public class OperationManagerBll : BaseBll
    {
        /// <summary>
        /// The private constructor leaves this field as the only way to get an instance.
        /// </summary>
        public static readonly OperationManagerBll Instance = new OperationManagerBll();

        private OperationManagerBll()
        { }

        /// <summary>
        /// 获取打印机月表查询分页列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageData<VMPrinterNetReadMonthDataModel> GetNetworkPageData(PageParameter param)
        {
            PageDataParamModel entity = new PageDataParamModel();
            // Sort settings are sent only when a sort column is given; otherwise OrderBy and
            // IsDesc keep the entity's defaults.
            if (!string.IsNullOrEmpty(param.sort))
            {
                entity.OrderBy = param.sort;
                // ToLower makes "DESC" and "Desc" descending too; any other value, such as "asc",
                // sorts ascending.
                entity.IsDesc = param.order.ToLower() == "desc" ? true : false;
            }
            entity.PageIndex = param.page;
            entity.PageSize = param.rows;

            var source = Get<PageDataModel<PrinterNetReadMonthDataModel>>(ConfigUtils.GetBusinessUrl("GetNetworkPageData"), entity);

            PageData<VMPrinterNetReadMonthDataModel> pageData = new PageData<VMPrinterNetReadMonthDataModel>();
            // The total is the service's count over all pages, not the number of rows here, so the
            // grid can work out how many pages there are.
            pageData.total = source.TotalCount;
            foreach (var item in source.Data)
            {
                VMPrinterNetReadMonthDataModel model = new VMPrinterNetReadMonthDataModel
                {
                    BlackAndWhiteCount = item.BlackAndWhiteCount,
                    BlackAndWhiteUserCount = item.BlackAndWhiteUserCount,
                    ColorCount = item.ColorCount,
                    ColorUserCount = item.ColorUserCount,
                    Id = item.Id,
                    LastBlackAndWhiteCount = item.LastBlackAndWhiteCount,
                    LastColorCount = item.LastColorCount,
                    LastReadTime = item.LastReadTime,
                    PrintBrand = item.PrintBrand,
                    PrinterInfo_Id = item.PrinterInfo_Id,
                    PrinterInfoAddress = item.PrinterInfoAddress,
                    PrinterInfoName = item.PrinterInfoName,
                    ReadTime = item.ReadTime,
                    ScanCount = item.ScanCount,
                };
                pageData.rows.Add(model);
            }
            return pageData;
        }

        /// <summary>
        /// 获取抄表日期
        /// </summary>
        /// <returns></returns>
        public int GetMeterReadingDay()
        {
            // The request sends no body; the day is whatever the service returns.
            return Get<int>(ConfigUtils.GetBusinessUrl("GetMeterReadingDay"), null);
        }

        /// <summary>
        /// 更新抄表日期
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        public bool UpdateMeterReadingDay(int day)
        {
            MeterReadingDayUpdateModel entity = new MeterReadingDayUpdateModel();
            entity.MeterReadingDay = day;
            // The session user's Id is sent with the change, so this needs a logged-in session.
            entity.OperationUserId = SessionUtils.UserInfo.Id;
            // The update also goes through Get, and the service's bool result is passed back
            // unchanged.
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateMeterReadingDay"), entity);
        }

        /// <summary>
        /// 获取打印机警报信息分页
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageData<VMPrinterAlertModel> GetPrinterAlertPageData(VMPrinterAlertPageParam param)
        {
            PrinterAlerPageParam entity = new PrinterAlerPageParam
            {
                PageIndex = param.page,
                PageSize = param.rows,
                PrinterId = param.PrinterId
            };
            // As in the other paged methods, sorting is only set when a sort column is given.
            if (!string.IsNullOrEmpty(param.sort))
            {
                entity.OrderBy = param.sort;
                // This check is case-sensitive: only the exact lowercase "desc" gives descending
                // order, unlike GetNetworkPageData.
                entity.IsDesc = param.order == "desc" ? true : false;
            }
            ///获取分页数据源
            var source = Get<PageDataModel<PrinterAlertModel>>(ConfigUtils.GetBusinessUrl("GetPrinterAlertPageData"), entity);
            PageData<VMPrinterAlertModel> pageData = new PageData<VMPrinterAlertModel>();
            pageData.total = source.TotalCount;
            foreach (var item in source.Data)
            {
                // The brand comes from the request parameter, not from each row, so every row on
                // the page is decoded as the same brand.
                VMPrinterAlertModel model = new VMPrinterAlertModel
                {
                    PrinterId = item.PrinterId,
                    prtAlertCode = item.prtAlertCode,
                    prtAlertDescription = GetDescription(item.prtAlertDescription, param.PrinterBrand),
                    prtAlertGroup = item.prtAlertGroup,
                    prtAlertGroupIndex = item.prtAlertGroupIndex,
                    prtAlertIndex = item.prtAlertIndex,
                    prtAlertLocation = item.prtAlertLocation,
                    prtAlertSeverityLevel = item.prtAlertSeverityLevel,
                    prtAlertTime = item.prtAlertTime,
                    prtAlertTraningLevel = item.prtAlertTraningLevel
                };
                pageData.rows.Add(model);
            }
            return pageData;
        }

        /// <summary>
        /// 将描述解析为可读文字
        /// </summary>
        /// <param name="encryptCode"></param>
        /// <param name="printerBrand"></param>
        /// <returns></returns>
        private string GetDescription(string encryptCode, int printerBrand)
        {
            // Only HP descriptions are decoded; text for other brands is returned exactly as
            // received.
            if (printerBrand == (int)BrandType.HP)
            {
                return GetHPDescription(encryptCode);
            }
            else
            {
                return encryptCode;
            }
        }

        /// <summary>
        /// 获取惠普打印机描述
        /// 惠普的枚举值位数量不对，需要将byte数组转换成长度正确的byte数组再进行解析
        /// </summary>
        /// <param name="encryptCode"></param>
        /// <returns></returns>
        private string GetHPDescription(string encryptCode)
        {
            string text = string.Empty;
            // Tokens are split on single spaces, so an empty input yields one empty token and a
            // double space yields an empty token.
            string[] temp = encryptCode.Split(' ');
            byte[] buffer = new byte[temp.Length];
            for (int i = 0; i < temp.Length; i++)
            {
                byte val;
                // A token that is not a hex byte (not 00 to FF) leaves 0 in its slot. For example,
                // "48 69" becomes the bytes 0x48 and 0x69, which decode as UTF-8 to "Hi".
                if (byte.TryParse(temp[i], System.Globalization.NumberStyles.HexNumber, null, out val))
                {
                    buffer[i] = val;
                }
            }
            text = System.Text.Encoding.UTF8.GetString(buffer);
            // A buffer holding one zero byte means nothing could be decoded, as with "", "00" or a
            // single non-hex token, so the original text is returned instead of a NUL character.
            if (buffer.Length == 1 && buffer[0] == 0)
            {
                text = encryptCode;
            }
            return text;
        }

        /// <summary>
        /// 获取打印机使用率分页数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageData<VMPrinterUseRatioModel> GetPrinterUesRatioPageData(VMPrinterUseRatioPageParam param)
        {
            // The filter fields are copied from the view parameter together with the paging
            // values.
            PrinterUseRatioPageParamModel entity = new PrinterUseRatioPageParamModel
            {
                BeginMonth = param.BeginMonth,
                EndMonth = param.EndMonth,
                PrinterBrand = param.PrinterBrand,
                PrinterInfoAddress = param.PrinterInfoAddress,
                PrinterInfoName = param.PrinterInfoName,
                PrintServiceAddress = param.PrintServiceAddress,
                PrintServiceName = param.PrintServiceName,
                PageIndex = param.page,
                PageSize = param.rows
            };
            if (!string.IsNullOrEmpty(param.sort))
            {
                entity.OrderBy = param.sort;
                entity.IsDesc = param.order == "desc" ? true : false;
            }
            var sourceData = Get<PageDataModel<PrinterUseRatioModel>>(ConfigUtils.GetBusinessUrl("GetPrinterUesRatioPageData"), entity);
            PageData<VMPrinterUseRatioModel> pageList = new PageData<VMPrinterUseRatioModel>();
            // If the service returns null, the page comes back empty with total 0 instead of
            // throwing.
            if (sourceData != null)
            {
                pageList.total = sourceData.TotalCount;
                foreach (var item in sourceData.Data)
                {
                    VMPrinterUseRatioModel model = new VMPrinterUseRatioModel
                    {
                        Id = item.PrintCount,
                        PrinterInfoAddress = item.PrinterInfoAddress,
                        PrinterInfoId = item.PrinterInfoId,
                        PrinterInfoName = item.PrinterInfoName,
                        PrintServiceAddress = item.PrintServiceAddress,
                        PrintServiceId = item.PrintServiceId,
                        PrintServiceName = item.PrintServiceName,
                        PrintSpeed = item.PrintSpeed,
                        ReportMonth = item.ReportMonth,
                        ReportYear = item.ReportYear,
                        UseRatio = item.UseRatio,
                        PrintCount = item.PrintCount,
                        PrinterBrand = item.PrinterBrand
                    };
                    pageList.rows.Add(model);
                }
            }
            return pageList;
        }

        /// <summary>
        /// 手动抄表
        /// </summary>
        /// <returns></returns>
        public void SendManualMeterReading()
        {
            Get(ConfigUtils.GetBusinessUrl("SendManualMeterReading"), null);
        }

        /// <summary>
        /// 获取抄表报表设置
        /// </summary>
        /// <returns></returns>
        public VMUserReportSet GetPrinterNetReadSet()
        {
            // The settings are fetched with no request body.
            UserReportSetModel model = Get<UserReportSetModel>(ConfigUtils.GetBusinessUrl("GetPrinterNetReadSet"), null);
            // A null response means no settings are available, and callers get null rather than an
            // empty view model.
            if (model == null)
            {
                return null;
            }
            return new VMUserReportSet
            {
                Id = model.Id,
                BeginMonth = model.BeginMonth,
                IsOpen = model.IsOpen,
                LastSendDate = model.LastSendDate,
                Name = model.Name,
                PeriodType = model.PeriodType,
                ReportRecvAddress = model.ReportRecvAddress,
                ReportSetData = model.ReportSetData,
                ReportType = model.ReportType,
                SendDay = model.SendDay,
                User_Id = model.User_Id,
                UserName = model.UserName
            };
        }

        /// <summary>
        /// 获取实时监控数据
        /// </summary>
        /// <returns></returns>
        public PageData<VMPrinterNetReadMonthDataModel> GetRealTimeData()
        {
            // The result is not paged: the whole list comes back in one call, and total equals the
            // number of items.
            var sourceData = Get<List<PrinterNetReadMonthDataModel>>(ConfigUtils.GetBusinessUrl("GetRealTimeData"), null);
            PageData<VMPrinterNetReadMonthDataModel> pageData = new PageData<VMPrinterNetReadMonthDataModel>();
            if (sourceData != null)
            {
                pageData.total = sourceData.Count;
                foreach (var item in sourceData)
                {
                    // Only the current counts and identity fields are copied; the Last* counts,
                    // the user counts and LastReadTime stay at their defaults in this view.
                    VMPrinterNetReadMonthDataModel model = new VMPrinterNetReadMonthDataModel
                    {
                        BlackAndWhiteCount = item.BlackAndWhiteCount,
                        ColorCount = item.ColorCount,
                        Id = item.Id,
                        PrintBrand = item.PrintBrand,
                        PrinterInfo_Id = item.PrinterInfo_Id,
                        PrinterInfoAddress = item.PrinterInfoAddress,
                        PrinterInfoName = item.PrinterInfoName,
                        ReadTime = item.ReadTime,
                        ScanCount = item.ScanCount,
                    };
                    pageData.rows.Add(model);
                }
            }
            return pageData;
        }

    }
}
