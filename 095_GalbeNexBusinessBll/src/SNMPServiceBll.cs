/*
 * Serves as the business layer between callers and the printer-monitoring data layer: it loads,
 * saves and pages alert and meter-reading records by copying each field between DAL models and
 * DTOs, and forwards configuration reads and writes to other singletons. The one method that does
 * network work, SendManualMeterRead, takes a list of service ids, looks up each service's
 * addresses and sends an encrypted ManualMeterRead command over TCP to the first address that
 * answers. GetMainPrinterService returns a List<int> of Ids, the type that SendManualMeterRead
 * expects inside its object argument. Every DAL and Bll collaborator is reached through its static
 * Instance, and no call order between the methods is required.
 */
using CSR.Logs;
using CSR.Sockets;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.Bll
{
    public class SNMPServiceBll : BaseBll
    {
        /// <summary>
        /// Shared instance for callers; the class declares no instance fields of its own, so every
        /// method's result depends only on its arguments and the data layer.
        /// </summary>
        public static SNMPServiceBll Instance = new SNMPServiceBll();

        /// <summary>
        /// 获取主打印服务
        /// </summary>
        /// <returns></returns>
        public List<int> GetMainPrinterService()
        {
            // GetList loads every print-service record, and the filtering happens in memory: a
            // record is kept only if its ServiceType is PrintService and its IsBackup is No. If
            // none match, an empty list is returned rather than null.
            var list = PrintServiceDal.Instance.GetList()
                .Where(s => s.ServiceType == (int)ServiceType.PrintService && s.IsBackup == (int)YesOrNo.No).ToList();
            return list.Select(s => s.Id).ToList();
        }

        /// <summary>
        /// The list arrives as a plain object and is cast with 'as'. An argument that is null or
        /// not a List&lt;int&gt; leaves ids null, and the foreach then throws a
        /// NullReferenceException.
        /// </summary>
        public void SendManualMeterRead(object obj)
        {
            var ids = obj as List<int>;
            foreach (var id in ids)
            {
                // A null lookup skips only this id; the remaining ids are still processed.
                var service = SNMPServiceDal.Instance.GetCurrentSNMPService(id);
                if (service == null)
                {
                    continue;
                }
                // Address can hold several ';'-separated addresses, tried in order as
                // alternatives: for "a;b", b is contacted only if the attempt on a throws.
                var list = service.Address.Split(';');
                foreach (var address in list)
                {

                    if (service != null)
                    {
                        // A fresh socket is made for each attempt, and the finally block disposes
                        // it whatever the outcome.
                        var client = new TcpSocket(8192, 8192, 0, 0);
                        // The service replies only after reading every printer: a long but bounded wait.
                        client.ReceiveTimeout = 60 * 1000;
                        client.SendTimeout = -1;
                        try
                        {
                            client.Connect(address, service.Port, 0);
                            // The command is the enum's numeric value written as decimal text and
                            // ASCII-encoded. For example, a value of 12 becomes the two bytes '1'
                            // and '2'.
                            string msg = string.Format("{0}", (int)TcpCommandCode.ManualMeterRead);
                            var data = Encoding.ASCII.GetBytes(msg);
                            // The receiving service must decrypt with the same EncryptUtils
                            // scheme, or it cannot read the command.
                            data = EncryptUtils.Encrypt(data);
                            client.Send(data);

                            // The address counts as handled once Receive returns. A connect, send
                            // or receive failure (also no reply within ReceiveTimeout) goes to the
                            // catch instead, and the next address is tried.
                            var feedback = client.Receive();
                            // Leaves the address loop for this id only; the outer loop moves on to
                            // the next id. The content of the reply is not inspected.
                            break;
                        }
                        catch (Exception ex)
                        {
                            // The failure is logged and swallowed. If every address of a service
                            // fails, the method still returns normally, and the caller gets no
                            // signal.
                            LogUtils.Debug("手动抄表失败", ex, true);
                            continue;
                        }
                        finally
                        {
                            // This runs before the break or continue takes effect, so the socket
                            // is released before the next address or id is tried.
                            client.Dispose();
                            client.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取已安装打印机
        /// </summary>
        /// <returns></returns>
        public List<PrinterInfoModel> GetInstalPrinters(int serviceId)
        {
            // Loads every printer record. The result is built from that whole list and does not
            // vary with serviceId.
            var list = PrinterInfoDal.Instance.GetList();
            List<PrinterInfoModel> dtos = new List<PrinterInfoModel>();
            foreach (var item in list)
            {
                // Printers with a null or empty Address are left out of the result.
                if (!string.IsNullOrEmpty(item.Address))
                {
                    if (dtos.SingleOrDefault(p => p.Address == item.Address) == null)
                    {
                        dtos.Add(new PrinterInfoModel()
                        {
                            Id = item.Id,
                            Address = item.Address,
                            PrinterBrand = item.PrinterBrand
                        });
                    }
                }
            }
            return dtos;
        }

        /// <summary>
        /// Builds one DAL row per alert and saves them all in a single UpdatePrinterAlert call.
        /// </summary>
        public void UpdatePrinterAlter(List<PrinterAlertModel> alertList)
        {
            List<PrinterNetWarnDalModel> ws = new List<PrinterNetWarnDalModel>();
            foreach (var alert in alertList)
            {
                // WarnTime comes from DateTime.Parse with the current culture. A null or
                // unparsable prtAlertTime throws while the list is still being built, so no alert
                // in the batch is saved.
                ws.Add(new PrinterNetWarnDalModel()
                {
                    PrinterInfo_Id = alert.PrinterId,
                    NetWarnCode = alert.prtAlertCode,
                    NetWarnGroupIndex = alert.prtAlertGroupIndex,
                    NetWarnGroup = alert.prtAlertGroup,
                    NetWarnIndex = alert.prtAlertIndex,
                    NetWarnLevel = alert.prtAlertSeverityLevel,
                    NetWarnTraningLevel = alert.prtAlertTraningLevel,
                    WarnDescription = alert.prtAlertDescription,
                    NetWarnPosition = alert.prtAlertLocation,
                    WarnTime = DateTime.Parse(alert.prtAlertTime)
                });
            }
            SNMPServiceDal.Instance.UpdatePrinterAlert(ws);
        }

        /// <summary>
        /// Copies every meter-reading field one-for-one, the same mapping FirstMeterReading uses;
        /// the two differ only in which DAL method receives the list.
        /// </summary>
        public void UpdatePrinterMeterReadData(List<PrinterMeterReadingDataModel> data)
        {
            List<PrinterMeterReadingDataDalModel> list = new List<PrinterMeterReadingDataDalModel>();
            foreach (var item in data)
            {
                list.Add(new PrinterMeterReadingDataDalModel()
                {
                    printerId = item.printerId,
                    printerIp = item.printerIp,
                    total = item.total,
                    pTotal = item.pTotal,
                    pAllColor = item.pAllColor,
                    pBlackAndWhite = item.pBlackAndWhite,
                    pDoubleColor = item.pDoubleColor,
                    pSingleColor = item.pSingleColor,
                    cTotal = item.cTotal,
                    cAllColor = item.cAllColor,
                    cBlackAndWhite = item.cBlackAndWhite,
                    cDoubleColor = item.cDoubleColor,
                    cSingleColor = item.cSingleColor,
                    sTotal = item.sTotal,
                    colorC = item.colorC,
                    colorM = item.colorM,
                    colorY = item.colorY,
                    colorK = item.colorK,
                    readingTime = item.readingTime
                });
            }
            SNMPServiceDal.Instance.UpdateMeterReadingData(list);
        }


        /// <summary>
        /// 获取警告时间
        /// </summary>
        /// <returns></returns>
        public int GetAlertTimeSpan()
        {
            // Passes the DAL value through unchanged.
            return SNMPServiceDal.Instance.GetAlertTimeSpan();
        }


        public bool SNMPServiceBackupCheck(int printServiceId)
        {
            // Finds the current service record by SessionUtils.Key, then checks the given print
            // service against that record's Id. If Get returns null, reading model.Id throws.
            var model = ServiceInfoBll.Instance.Get((SessionUtils.Key));
            return SNMPServiceDal.Instance.SNMPServiceBackupCheck(printServiceId, model.Id);
        }



        /// <summary>
        /// 获取抄表间隔
        /// </summary>
        /// <returns></returns>
        public int GetMeterReadingDay()
        {
            // The interval is stored in system configuration, so both this getter and the setter
            // below go through SysConfigBll.
            return SysConfigBll.Instance.GetMeterReadingDay();

        }

        /// <summary>
        /// 设置抄表间隔
        /// </summary>
        /// <param name="dayofMonth"></param>
        public bool UpdatemeterReadingDay(int dayofMonth, int UserId)
        {
            // Returns SysConfigBll's result unchanged, so false comes from that layer.
            return SysConfigBll.Instance.UpdateMeterReadingDay(dayofMonth, UserId);
        }

        private bool MeterReadingCheck(UserReportSetDalModel dal)
        {
            // Hands the report-set model straight to the DAL check.
            return SNMPServiceDal.Instance.MeterReadingCheck(dal);
        }

        /// <summary>
        /// 重新抄表时第一次抄表数据
        /// </summary>
        /// <param name="data"></param>
        public void FirstMeterReading(List<PrinterMeterReadingDataModel> data)
        {
            // Uses the same field-for-field mapping as UpdatePrinterMeterReadData, but saves
            // through FirstMeterReading, the path for the first reading taken when meter reading
            // starts again.
            List<PrinterMeterReadingDataDalModel> list = new List<PrinterMeterReadingDataDalModel>();
            foreach (var item in data)
            {
                list.Add(new PrinterMeterReadingDataDalModel()
                {
                    printerId = item.printerId,
                    printerIp = item.printerIp,
                    total = item.total,
                    pTotal = item.pTotal,
                    pAllColor = item.pAllColor,
                    pBlackAndWhite = item.pBlackAndWhite,
                    pDoubleColor = item.pDoubleColor,
                    pSingleColor = item.pSingleColor,
                    cTotal = item.cTotal,
                    cAllColor = item.cAllColor,
                    cBlackAndWhite = item.cBlackAndWhite,
                    cDoubleColor = item.cDoubleColor,
                    cSingleColor = item.cSingleColor,
                    sTotal = item.sTotal,
                    colorC = item.colorC,
                    colorM = item.colorM,
                    colorY = item.colorY,
                    colorK = item.colorK,
                    readingTime = item.readingTime
                });
            }
            SNMPServiceDal.Instance.FirstMeterReading(list);
        }

        public PageDataModel<PrinterNetReadMonthDataModel> GetMeterReadingMonthData(PageDataParamModel model)
        {
            // Any exception from the DAL or the mapping is logged, and null is returned instead of
            // a page, so callers must check for null.
            try
            {
                // Only the paging and sort settings are passed on; any other members of the
                // request are not forwarded.
                PageDataParamDalModel param = new PageDataParamDalModel() { PageSize = model.PageSize, PageIndex = model.PageIndex, OrderBy = model.OrderBy, IsDesc = model.IsDesc };
                var dalData = SNMPServiceDal.Instance.GetMeterReadingData(param);
                PageDataModel<PrinterNetReadMonthDataModel> data = new PageDataModel<PrinterNetReadMonthDataModel>();
                // PageSize, PageIndex and TotalCount are taken from the DAL result, not from the
                // request, so they show what the data layer actually returned.
                data.PageSize = dalData.PageSize;
                data.TotalCount = dalData.TotalCount;
                data.PageIndex = dalData.PageIndex;
                data.Data = new List<PrinterNetReadMonthDataModel>();
                foreach (var d in dalData.Data)
                {
                    data.Data.Add(new PrinterNetReadMonthDataModel()
                    {
                        BlackAndWhiteCount = d.BlackAndWhiteCount,
                        BlackAndWhiteUserCount = d.BlackAndWhiteUserCount,
                        ColorCount = d.ColorCount,
                        ColorUserCount = d.ColorUserCount,
                        Id = d.Id,
                        LastBlackAndWhiteCount = d.LastBlackAndWhiteCount,
                        LastColorCount = d.LastColorCount,
                        LastReadTime = d.LastReadTime,
                        PrintBrand = d.PrintBrand,
                        PrinterInfo_Id = d.PrinterInfo_Id,
                        PrinterInfoAddress = d.PrinterInfoAddress,
                        PrinterInfoName = d.PrinterInfoName,
                        ReadTime = d.ReadTime,
                        ScanCount = d.ScanCount
                    });
                }
                return data;
            }
            catch (Exception ex)
            {
                LogUtils.Debug("获取网络抄表数据", ex, true);
                return null;
            }

        }

        /// <summary>
        /// There is no try/catch here, so DAL exceptions reach the caller. Only TotalCount and Data
        /// are set on the result; PageSize and PageIndex keep their default values.
        /// </summary>
        public PageDataModel<PrinterAlertModel> GetPrinterAlertData(int printerId, PageDataParamModel model)
        {

            PageDataParamDalModel param = new PageDataParamDalModel()
            {
                IsDesc = model.IsDesc,
                OrderBy = model.OrderBy,
                PageIndex = model.PageIndex,
                PageSize = model.PageSize
            };
            var dalData = SNMPServiceDal.Instance.GetPrinterAlertData(printerId, param);
            PageDataModel<PrinterAlertModel> data = new PageDataModel<PrinterAlertModel>();
            data.TotalCount = dalData.TotalCount;
            data.Data = new List<PrinterAlertModel>();
            foreach (var temp in dalData.Data)
            {
                // This is the reverse of the mapping in UpdatePrinterAlter. The time is formatted
                // to minutes, so seconds are dropped and do not come back if the text is parsed
                // again.
                PrinterAlertModel dto = new PrinterAlertModel()
                {
                    PrinterId = temp.PrinterInfo_Id,
                    prtAlertCode = temp.NetWarnCode,
                    prtAlertGroupIndex = temp.NetWarnGroupIndex,
                    prtAlertGroup = temp.NetWarnGroup,
                    prtAlertIndex = temp.NetWarnIndex,
                    prtAlertSeverityLevel = temp.NetWarnLevel,
                    prtAlertTraningLevel = temp.NetWarnTraningLevel,
                    prtAlertDescription = temp.WarnDescription,
                    prtAlertLocation = temp.NetWarnPosition,
                    prtAlertTime = temp.WarnTime.ToString("yyyy-MM-dd HH:mm")
                };
                data.Data.Add(dto);
            }
            return data;

        }

        /// <summary>
        /// 获取当月抄表数据
        /// </summary>
        /// <returns></returns>
        public List<PrinterNetReadMonthDataModel> GetCurrentMeterReadingingData()
        {
            var result = new List<PrinterNetReadMonthDataModel>();
            // The rows are copied with the full field set, including the user counts and the
            // previous-reading (Last*) values.
            var list = SNMPServiceDal.Instance.GetCurrentMeterReadingingData();
            foreach (var item in list)
            {
                result.Add(new PrinterNetReadMonthDataModel()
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
                    ScanCount = item.ScanCount
                });
            }
            return result;



        }
        /// <summary>
        /// Copies fewer fields than the month-data mappings: BlackAndWhiteUserCount,
        /// ColorUserCount, LastBlackAndWhiteCount, LastColorCount and LastReadTime keep their
        /// default values in these DTOs.
        /// </summary>
        public List<PrinterNetReadMonthDataModel> GetRealTimeMeterReadingData()
        {
            var list = SNMPServiceDal.Instance.GetRealTimeMeterReadingData();
            List<PrinterNetReadMonthDataModel> dtos = new List<PrinterNetReadMonthDataModel>();
            foreach (var item in list)
            {
                dtos.Add(new PrinterNetReadMonthDataModel()
                {
                    BlackAndWhiteCount = item.BlackAndWhiteCount,
                    ColorCount = item.ColorCount,
                    Id = item.Id,
                    PrintBrand = item.PrintBrand,
                    PrinterInfo_Id = item.PrinterInfo_Id,
                    PrinterInfoAddress = item.PrinterInfoAddress,
                    PrinterInfoName = item.PrinterInfoName,
                    ReadTime = item.ReadTime,
                    ScanCount = item.ScanCount
                });
            }
            return dtos;
        }
    }
}
