/*
 * Decides whether a printer's reported monitor statuses should raise an alert, and records the
 * outcome. IsMonitorStatus loads the printer and checks the printer-monitor license. It then
 * compares each reported status with the statuses configured for the printer's print service. It
 * stores either the first reported status or an idle reset, and queues an e-mail to the service's
 * recipients on a thread-pool thread. The fields sendTime, sendError and sendLock live in the
 * single Instance, so every caller shares them. Through them, a body already recorded for a
 * printer on the current day is not queued again. GetPageList passes paging and filter values to
 * the data layer and maps the rows back.
 */
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 打印机监控状态
    /// </summary>
    public class PrinterMonitorStatusBll : BaseBll
    {
        /// <summary>
        /// 实例
        /// </summary>
        public static readonly PrinterMonitorStatusBll Instance = new PrinterMonitorStatusBll();

        /// <summary>
        /// 更新发送时间
        /// </summary>
        private string sendTime = "";
        /// <summary>
        /// 发送错误
        /// </summary>
        private Dictionary<int, string> sendError = new Dictionary<int, string>();

        /// <summary>
        /// 发送锁
        /// </summary>
        private object sendLock = new object();
        /// <summary>
        /// Private constructor: callers reach the class only through Instance, so they all share
        /// the same mail-suppression fields.
        /// </summary>
        private PrinterMonitorStatusBll()
        {

        }

        /// <summary>
        /// 是否监控状态
        /// </summary>
        /// <param name="vm">打印机监控状态</param>
        /// <returns></returns>
        public bool IsMonitorStatus(PrinterMonitorModel vm)
        {
            // Stays false unless a reported status matches the configuration. A missing printer, a
            // null or empty status list, or a closed license returns false without touching stored
            // state.
            bool result = false;
            PrinterInfoDalModel printer = PrinterInfoDal.Instance.Get(vm.Id);
            if (printer != null && vm.MonitorStatusList != null && vm.MonitorStatusList.Count > 0)
            {
                // Without the PrinterMonitor license nothing is stored or mailed, not even the
                // idle reset in the else branch.
                if (LicenseBll.Instance.IsOpen(LicenseKey.PrinterMonitor))
                {
                    // Configured status codes for the printer's print service; a -1 entry matches
                    // any reported item flagged IsUnknownError.
                    List<int> statusList = PrintMonitorConfigDal.Instance.GetList(printer.PrintServiceId);
                    bool isSend = false;
                    StringBuilder sb = new StringBuilder();
                    foreach (PrinterMonitorStatusModel item in vm.MonitorStatusList)
                    {
                        // One match anywhere in the list is enough to alert, but the loop keeps
                        // going so every non-empty error text is collected. E.g. items [A, B] with
                        // config [-1] and only B.IsUnknownError true gives isSend true.
                        if (statusList.Contains(item.Status) || (statusList.Contains(-1) && item.IsUnknownError))
                        {
                            isSend = true;
                        }
                        if (!string.IsNullOrEmpty(item.Error))
                        {
                            sb.Append(item.Error);
                            sb.Append("; ");
                        }
                    }
                    // Drops the trailing "; " separator, e.g. errors "Jam" and "Toner low" become
                    // "Jam; Toner low".
                    if (sb.Length > 0)
                    {
                        sb.Remove(sb.Length - 2, 2);
                    }

                    if (isSend)
                    {
                        result = true;
                        PrinterMonitorStatusDalModel status = new PrinterMonitorStatusDalModel();
                        status.Id = printer.Id;
                        // Only the first reported item's status is stored, even when the match
                        // came from a later item.
                        status.PrinterStatus = vm.MonitorStatusList[0].Status;
                        status.StatusDescription = sb.ToString() ?? "空闲";
                        PrinterMonitorStatusDal.Instance.AddOrUpdate(status);
                        // Recipients are joined into one ";"-separated string. With no recipients
                        // the status is still stored, but nothing is mailed.
                        List<string> mailList = PrintMonitorEmailDal.Instance.Get(printer.PrintServiceId);
                        if (mailList != null && mailList.Count > 0)
                        {
                            StringBuilder sendmail = new StringBuilder();
                            mailList.ForEach(item =>
                            {
                                sendmail.Append(item);
                                sendmail.Append(";");
                            });
                            sendmail.Remove(sendmail.Length - 1, 1);
                            // Body holds the printer name, address and error text. This exact
                            // string is also compared against sendError to suppress duplicates.
                            string body = string.Format("{0}({1}): {2}", printer.Name, printer.Address, sb.ToString() ?? string.Empty);
                            // When today's date differs from the date of the last successful send,
                            // the per-printer record of mailed bodies is emptied so earlier alerts
                            // can be sent again.
                            if (sendTime != DateTime.Now.ToString("yyyy-MM-dd"))
                            {
                                lock (sendLock)
                                {
                                    sendError.Clear();
                                }
                            }
                            // A send is skipped only when the stored body for this printer equals
                            // the current one. A changed error text for the same printer mails
                            // again and, on success, replaces the record.
                            bool isContains = false;
                            lock (sendLock)
                            {
                                if (sendError.ContainsKey(vm.Id))
                                {
                                    if (sendError[vm.Id] == body)
                                    {
                                        isContains = true;
                                    }
                                }
                            }
                            if (!isContains)
                            {
                                // Printer id, recipient string and body travel as the pool
                                // callback's state object, which unpacks them by position.
                                object[] Params = new object[] { vm.Id, sendmail.ToString(), body };
                                ThreadPool.QueueUserWorkItem(new WaitCallback(o =>
                                {
                                    object[] list = o as object[];
                                    // sendTime and the record are updated only after Send returns
                                    // true, so a failed send is tried again on the next matching
                                    // report.
                                    if (SendEmailBll.Instance.Send(list[1].ToString(), "系统", "打印机监控", list[2].ToString()))
                                    {
                                        sendTime = DateTime.Now.ToString("yyyy-MM-dd");
                                        lock (sendLock)
                                        {
                                            sendError[(int)list[0]] = body;
                                        }
                                    }
                                }), Params);

                            }
                        }
                    }
                    else
                    {
                        //清除状态
                        PrinterMonitorStatusDalModel status = new PrinterMonitorStatusDalModel();
                        status.Id = printer.Id;
                        // No configured status matched, so the stored status is reset to 0 with
                        // the idle text, replacing any earlier alert.
                        status.PrinterStatus = 0;
                        status.StatusDescription = "空闲";
                        PrinterMonitorStatusDal.Instance.AddOrUpdate(status);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 打印机状态列表
        /// </summary>
        /// <returns></returns>
        public PageDataModel<PrinterStatusModel> GetPageList(PrinterStatusPageParamModel vm)
        {
            // Copies paging, sort and filter fields one to one into the data-layer parameter
            // model.
            PrinterStatusPageParamDalModel dalVm = new PrinterStatusPageParamDalModel()
            {
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                OrderBy = vm.OrderBy,
                IsDesc = vm.IsDesc,
                Address = vm.Address,
                PrintServiceAddress = vm.PrintServiceAddress,
                CardMachineSerialNo = vm.CardMachineSerialNo,
                IsColor = vm.IsColor,
                PrintServiceName = vm.PrintServiceName,
                IsDuplex = vm.IsDuplex,
                Name = vm.Name,
                PrinterBrand = vm.PrinterBrand,
                PrinterType = vm.PrinterType
            };
            // Rows are mapped field by field; a null Status becomes 0.
            PageDataDalModel<PrinterStatusDalModel> pageDalModel = PrinterMonitorStatusDal.Instance.GetPageList(dalVm);
            return new PageDataModel<PrinterStatusModel>()
            {
                PageIndex = pageDalModel.PageIndex,
                PageSize = pageDalModel.PageSize,
                TotalCount = pageDalModel.TotalCount,
                Data = pageDalModel.Data.Select(p => new PrinterStatusModel()
                {
                    Id = p.Id,
                    Address = p.Address,
                    CardMachineId = p.CardMachineId,
                    CardMachineSerialNo = p.CardMachineSerialNo,
                    IsColor = p.IsColor,
                    IsDuplex = p.IsDuplex,
                    Name = p.Name,
                    Status = p.Status ?? 0,
                    StatusDescription = p.StatusDescription,
                    PrinterBrand = p.PrinterBrand,
                    PrinterType = p.PrinterType,
                    PrintServiceAddress = p.PrintServiceAddress,
                    PrintServiceId = p.PrintServiceId,
                    PrintServiceName = p.PrintServiceName
                }).ToList()
            };
        }

    }
}
