/*
 * Runs a background loop that, after a startup delay, repeatedly rebuilds daily and month-end
 * statistics, clears old logs, runs a meter-reading month close in the early morning, and sends
 * scheduled report e-mails through a data-center service. Start sets a shared flag and queues Exec
 * on the thread pool; Stop clears the flag, and the loop ends at its next check. Report rebuilding
 * is guarded by a database lock so that one holder does the work. Progress is kept in system
 * configuration records: the last reported day and the last month-check date. Schedule checks
 * compare today against each report's weekday, day of month or quarterly month, and use the stored
 * last-send date to avoid a second send in the same period.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.WinService
{
    /// <summary>
    /// 统计表报
    /// </summary>
    public class ReportBll
    {
        #region 单例

        /// <summary>
        /// 单例模式实例
        /// </summary>
        public static readonly ReportBll Instance = new ReportBll();

        /// <summary>
        /// 定时开启统计表报
        /// </summary>
        private ReportBll()
        {

        }
        #endregion

        #region 业务

        /// <summary>
        /// Shared between the caller of Start and Stop and the thread-pool loop in Exec; the loop
        /// reads it only before each pass, so clearing it lets the current pass and its sleep
        /// finish first.
        /// </summary>
        private bool isStart;

        /// <summary>
        /// 开启统计表报
        /// </summary>
        public void Start()
        {
            // Set before queuing so the worker finds it true when its startup delay ends.
            this.isStart = true;
            // Exec runs on a pool thread, so Start returns immediately; the object passed to Exec
            // is null.
            ThreadPool.QueueUserWorkItem(this.Exec);
        }

        /// <summary>
        /// 停止统计表报
        /// </summary>
        public void Stop()
        {
            // Does not interrupt the worker: Exec sees the change only after its current pass and
            // its interval sleep, which can last ConfigUtils.UpdateReportInterval minutes.
            this.isStart = false;
        }

        /// <summary>
        /// 开始统计表报
        /// </summary>
        /// <param name="obj">委托传入参数</param>
        private void Exec(object obj)
        {
            // The delay is 480000 ms; the flag is tested only afterwards, so a Stop during this
            // wait still lets no pass run.
            Thread.Sleep(480000);//延时8分钟
            while (this.isStart == true)
            {
                // One try covers the four maintenance steps, so an exception in any of them skips
                // the steps after it until the next pass; the error is logged and the loop
                // continues.
                try
                {
                    DocumentDal.Instance.UpdateTimeoutStatus();
                    this.UpdateReport();
                    ConfigUtils.DeleteLogs();
                    this.UpdateMeterReadingMonthData();
                }
                catch (Exception ex)
                {
                    LogUtils.Error("【ReportBll.Exec】", ex, true);
                }
                // Sits outside the try, so report e-mails are still checked when a maintenance
                // step failed; ReportTimingSend catches its own errors.
                this.ReportTimingSend(null);
                // The setting is in minutes; for example, 10 gives a 600000 ms sleep between
                // passes.
                Thread.Sleep(ConfigUtils.UpdateReportInterval * 60 * 1000);
            }
        }

        #region 表报

        /// <summary>
        /// 更新统计表报
        /// </summary>
        private void UpdateReport()
        {
            // The report covers days up to and including yesterday, taken from local time at
            // midnight.
            DateTime yesterday = DateTime.Now.Date.AddDays(-1);
            // Holds the last day already reported, stored as yyyy-MM-dd. If no record exists, an
            // empty one is added so the code below can index config[0] and later save it.
            var config = SysConfigDal.Instance.GetList(SysConfigTypeExtension.GetValue(SysConfigType.LastReportDay));
            if (config.Count == 0)
            {
                config.Add(new SysConfigDalModel()
                {
                    SysConfigType = SysConfigTypeExtension.GetValue(SysConfigType.LastReportDay),
                    Key = string.Empty,
                    Value = string.Empty
                });
            }
            // Work runs at most once per calendar day: once yesterday's date is stored, later
            // passes on the same day skip both the rebuild and the cleanup tool.
            if (config[0].Value != yesterday.ToString("yyyy-MM-dd"))
            {
                // Only the holder of this database lock rebuilds the reports; the timeout is the
                // configured value times 60 and the owner is this service's id. Without the lock
                // nothing is rebuilt and the stored day is left unchanged, so a later pass tries
                // again.
                if (LockExecStatusDal.Instance.Lock((int)LockExecStatusType.UpdateReport, string.Empty,
                     ConfigUtils.UpdateReportTimeout * 60, ConfigUtils.Id.ToString()))//锁执行
                {
                    try
                    {
                        DateTime? end = null;
                        DateTime lastDay;
                        // A valid stored day means the rebuild resumes with the day after it;
                        // otherwise it starts from the date UserReportDal returns as the beginning
                        // of the data.
                        if (!string.IsNullOrEmpty(config[0].Value) && DateTime.TryParse(config[0].Value, out lastDay))
                        {
                            end = lastDay.AddDays(1);
                        }
                        else
                        {
                            end = UserReportDal.Instance.GetBeginDate();
                        }
                        // When no start date is known, no days or months are rebuilt, but
                        // yesterday is still stored below as done.
                        if (end.HasValue)//统计表报
                        {
                            end = end.Value.Date;
                            List<DateTime> months = new List<DateTime>();
                            // Every month-end of each full year from the start year up to the year
                            // before yesterday's is queued, including months in the start year
                            // before the start month. new DateTime(y, m,
                            // 1).AddMonths(1).AddDays(-1) gives the last day of month m.
                            for (int y = end.Value.Year; y < yesterday.Year; y++)
                            {
                                for (int m = 1; m <= 12; m++)
                                {
                                    months.Add(new DateTime(y, m, 1).AddMonths(1).AddDays(-1));
                                }
                            }
                            // In yesterday's own year, month-ends are added from the begin month
                            // (January when the begin year is earlier) up to the month before
                            // yesterday's month. Example: begin 2024-01-15
                            // and yesterday 2024-03-05 add Jan 31 and Feb 29.
                            if (end.Value.Year <= yesterday.Year)
                            {
                                int beginMonth = end.Value.Year < yesterday.Year ? 1 : end.Value.Month;
                                if (beginMonth < yesterday.Month)
                                {
                                    for (int m = beginMonth; m < yesterday.Month; m++)
                                    {
                                        months.Add(new DateTime(yesterday.Year, m, 1).AddMonths(1).AddDays(-1));
                                    }
                                }
                            }
                            // Last day of the month before yesterday's month, so that month is
                            // always refreshed, including across a year change. Yesterday on the
                            // 10th of January gives 31 December of the previous year, which the
                            // loops above do not add when the start is in that January. Contains
                            // keeps it from being listed twice.
                            DateTime monthDay = new DateTime(yesterday.Year, yesterday.Month, 1).AddDays(-1);
                            if (!months.Contains(monthDay))
                            {
                                months.Add(monthDay);
                            }
                            LogUtils.Debug("【统计表报】begin: " + end.Value.ToString("yyyy/MM/dd"), true);
                            // Rebuilds each day from the start through yesterday inclusive, one
                            // UpdateDay call per day; after the loop, end is the day after
                            // yesterday, which the next log line shows.
                            while (end.Value <= yesterday)
                            {
                                ReportDal.Instance.UpdateDay(end.Value);
                                end = end.Value.AddDays(1);
                            }
                            LogUtils.Debug("【统计表报】end: " + end.Value.ToString("yyyy/MM/dd"), true);
                            foreach (var item in months)
                            {
                                ReportDal.Instance.UpdateMonth(item);
                            }
                        }
                        // Reached only when the rebuild above threw nothing, so a failed run keeps
                        // the old day and is retried on the next pass.
                        config[0].Value = yesterday.ToString("yyyy-MM-dd");
                        SysConfigDal.Instance.AddOrUpdate(SysConfigTypeExtension.GetValue(SysConfigType.LastReportDay), config);
                    }
                    catch (Exception ex)
                    {
                        LogUtils.Error("【ReportBll.Update】", ex, true);
                    }
                    // Released after the try/catch, so the lock is freed whether the rebuild
                    // succeeded or failed.
                    LockExecStatusDal.Instance.Release((int)LockExecStatusType.UpdateReport, string.Empty);//释放锁
                }

                //执行删除临时文件exe
                try
                {
                    // The cleanup tool runs whenever the stored day differs from yesterday, even
                    // when another holder had the lock.
                    DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                     // The tool is looked for in a WinTools folder two levels above the service's
                     // base directory; if the file is missing, Start throws, and the catch below
                     // logs it.
                     string strFile = Path.Combine(dir.Parent.Parent.FullName, "WinTools", "GalbeNex.DelUselessFiles.exe");
                    using (Process processDelUseless = new Process())
                    {
                         processDelUseless.StartInfo.FileName = strFile; //可执行文件文件路径

                        processDelUseless.StartInfo.Arguments = ""; //无参数

                        // Redirecting output requires UseShellExecute to be false, which is set
                        // two lines below.
                        processDelUseless.StartInfo.RedirectStandardOutput = true;

                        processDelUseless.StartInfo.UseShellExecute = false;

                        processDelUseless.StartInfo.CreateNoWindow = true;

                        processDelUseless.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                        processDelUseless.Start();
                        // The tool writes a line per deleted file; read them, or a full pipe blocks it.
                        processDelUseless.BeginOutputReadLine();

                        // Waits at most 30 minutes and does not check the result, so the report
                        // pass goes on even if the tool is still running; disposing the Process
                        // object does not end the tool.
                        processDelUseless.WaitForExit(30 * 60 * 1000);                        
                    }
                }
                catch (Exception exDelTempFile)
                {
                    LogUtils.Error("【清理临时文件】", exDelTempFile, true);
                }
            }
        }

        /// <summary>
        /// 生成统计表报信息
        /// </summary>
        /// <param name="state">委托传入参数(此参数在这里不生效，仅为了适配ThreadPool.QueueUserWorkItem)</param>
        private void ReportTimingSend(object state)
        {
            try
            {
                // Both senders run in one try, so an exception in the report e-mails skips the
                // network meter-reading e-mail for this pass.
                this.SendReportEmail();
                this.SendPrinterNetReadEmail();
            }
            catch (Exception ex)
            {
                LogUtils.Error("【ReportBll.ReportTimingSend】", ex, true);
            }
        }

        private bool CheckNextWeekDate(int dayofWeek)
        {

            // DayOfWeek counts Sunday as 0; mapping it to 7 gives Monday 1 to Sunday 7, the scale
            // SendDay is compared on. Example: SendDay 7 matches only on Sundays.
            var week = DateTime.Now.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)DateTime.Now.DayOfWeek;
            if (week == dayofWeek)
            {
                return true;
            }
            return false;
        }

        private bool CheckNextMonthDate(int dayOfMonth)
        {
            // Last day of the current month. If SendDay is past it, the report fires on that last
            // day instead: SendDay 31 matches the 30th in a 30-day month and the 28th in February
            // of a non-leap year.
            var lastDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);
            var days = lastDay.Day;
            if (dayOfMonth > days)
            {
                return DateTime.Now.Day == days;
            }
            // Building the date and reading its Day yields dayOfMonth again, so this compares
            // SendDay with today's day.
            if (new DateTime(DateTime.Now.Year, DateTime.Now.Month, dayOfMonth).Day == DateTime.Now.Day)
            {
                return true;
            }
            return false;
        }

        private bool CheckNexSeasonDate(int dayOfMonth, int beginMonthly)
        {
            // True in months a whole number of quarters away from the begin month. Begin month 2
            // matches February, May, August and November, since for November (2 - 11) % 3 is 0.
            // The remainder can be negative in C#, but zero still marks a match.
            if ((beginMonthly - DateTime.Now.Month) % 3 == 0)
            {
                var lastDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);
                var days = lastDay.Day;
                if (dayOfMonth > days)
                {
                    return DateTime.Now.Day == days;
                }
                if (new DateTime(DateTime.Now.Year, DateTime.Now.Month, dayOfMonth).Day == DateTime.Now.Day)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// 发送报表邮件
        /// </summary>
        private void SendReportEmail()
        {
            // The switch record for scheduled report e-mail; sending goes on only when its first
            // value is "1".
            var sendEmailConfigList = SysConfigDal.Instance.GetList((int)SysConfigType.SetEmailConfing);
            if (sendEmailConfigList.Count == 0)
            {
                //为0则未配置邮箱发送服务器
                LogUtils.Debug("【SendReportEmail】报表邮件定时发送失败，失败原因：设置未开启", true);
                return;
            }
            else
            {
                if (sendEmailConfigList[0].Value == "1")
                {
                    LogUtils.Debug("【SendReportEmail】报表邮件定时发送，开始执行", true);
                    // Only report settings belonging to the admin user are examined.
                    int userID = UserDal.Instance.GetId("admin");
                    var list = UserReportDal.Instance.GetUserReportSetData(userID);
                    // A closed setting, or one with no receive address, is passed over.
                    foreach (var model in list)
                    {
                        if (model.IsOpen == (int)OpenOrCloseType.Open)
                        {
                            if (!string.IsNullOrEmpty(model.ReportRecvAddress))
                            {
                                bool isControl = false;
                                // Decides whether today is this report's send day: the weekday for
                                // weekly, the day of month for monthly, that day within the
                                // quarter months for seasonal, and every day for daily.
                                // Out-of-range SendDay values leave it false.
                                switch (model.PeriodType)
                                {
                                    case (int)PeriodType.Week:
                                        if (model.SendDay <= 7)
                                        {
                                            isControl = this.CheckNextWeekDate(model.SendDay);
                                        }
                                        break;
                                    case (int)PeriodType.Month:
                                        if (model.SendDay <= 31)
                                        {
                                            isControl = this.CheckNextMonthDate(model.SendDay);
                                        }
                                        break;
                                    case (int)PeriodType.Season:

                                        if (model.SendDay <= 31)
                                        {
                                            if (model.BeginMonth > 0 && model.BeginMonth <= 12)
                                            {
                                                isControl = this.CheckNexSeasonDate(model.SendDay, model.BeginMonth);
                                            }
                                        }
                                        break;
                                    case (int)PeriodType.Day:
                                        isControl = true;
                                        break;
                                    // An unknown period type returns from the whole method, so the
                                    // remaining reports in the list are not checked in this pass.
                                    default:
                                        return;
                                }
                                DateTime lastDate;
                                // When today is a send day and the last-send date parses, one
                                // period is added to it; a result still in the future means this
                                // period was already sent. Example: a weekly report last sent on a
                                // Monday at 10:00 is skipped at 09:00 the next Monday and sent
                                // after 10:00. An empty or invalid date skips this guard.
                                if (isControl == true && DateTime.TryParse(model.LastSendDate, out lastDate))
                                {
                                    switch (model.PeriodType)
                                    {
                                        case (int)PeriodType.Week:
                                            lastDate = lastDate.AddDays(7);
                                            break;
                                        case (int)PeriodType.Month:
                                            lastDate = lastDate.AddMonths(1);
                                            break;
                                        case (int)PeriodType.Season:
                                            lastDate = lastDate.AddMonths(3);
                                            break;
                                        case (int)PeriodType.Day:
                                            lastDate = lastDate.AddDays(1);
                                            break;
                                        default:
                                            return;
                                    }
                                    if (lastDate > DateTime.Now)
                                    {
                                        //当前周期中已经执行过邮件，若至系统存储的最后发送时间仍在当前周期，则不重复执行
                                        LogUtils.Debug("【SendReportEmail】报表邮件定时发送失败，失败原因：本轮重置已执行，最近一次发送日期：" + model.LastSendDate, true);
                                        continue;
                                    }
                                }

                                // This method never writes LastSendDate; the guard above depends
                                // on the value read from UserReportDal.
                                if (isControl)
                                {
                                    LogUtils.Debug(string.Format("【SendReportEmail】报表邮件定时发送，报表名称：{0}", model.Name), true);
                                    // Copies the settings into the transfer model, which is
                                    // serialized to JSON as the data form field.
                                    var reportModel = new UserReportSetModel()
                                    {
                                        Id = model.Id,
                                        IsOpen = model.IsOpen,
                                        Name = model.Name,
                                        UserName = model.UserName,
                                        ReportType = model.ReportType,
                                        User_Id = model.User_Id,
                                        ReportSetData = model.ReportSetData,
                                        LastSendDate = model.LastSendDate,
                                        PeriodType = model.PeriodType,
                                        ReportRecvAddress = model.ReportRecvAddress,
                                        SendDay = model.SendDay,
                                        BeginMonth = model.BeginMonth
                                    };
                                    // Each data-center service is tried in list order until one
                                    // accepts the request. A failed post moves on to the next
                                    // service, and if none succeeds nothing more is done for this
                                    // report in this pass.
                                    var serList = ServiceInfoDal.Instance.GetList().Where(s => s.ServiceType == (int)ServiceInfoType.DataCenter);
                                    foreach (var ser in serList)
                                    {
                                        // The data center on this machine, matched by serial
                                        // number, is reached through the loopback address; others
                                        // go through Utils.GetIp. The new address is set on the
                                        // fetched object, which is not saved here.
                                        if (ser.SerialNumber == ConfigUtils.SerialNumber)
                                        {
                                            ser.Address = "127.0.0.1";
                                        }
                                        else
                                        {
                                            ser.Address = Utils.GetIp(ser.Address, 300);
                                        }
                                        HttpClient http = new HttpClient("http://" + ser.Address + ":" + ser.Port + "/");
                                        MultipartFormData formData = new MultipartFormData();
                                        // If serialization yields null, an empty string is sent
                                        // instead.
                                        formData.AddParam("data", JsonUtils.Serialize(reportModel) ?? string.Empty);
                                        var content = http.Post("/DataCenter/SendReportFile", formData);
                                        if (content.Success)
                                        {
                                            LogUtils.Debug("【SendReportEmail】报表邮件定时发送，接口返回信息：" + content.Html, true);
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 发送网络抄表定时报表
        /// </summary>
        private void SendPrinterNetReadEmail()
        {
            // A single settings record for network meter-reading reports; Id 0 means none is
            // configured, and nothing is sent.
            var model = UserReportDal.Instance.GetPrinterNetReadSet();
            if (model.Id != 0)
            {
                if (model.IsOpen == (int)OpenOrCloseType.Open)
                {
                    if (model.IsOpen == (int)OpenOrCloseType.Open)
                    {
                        if (!string.IsNullOrEmpty(model.ReportRecvAddress))
                        {
                            bool isControl = false;
                            // Same schedule checks as for report e-mails, except that there is no
                            // daily period: a daily or unknown type returns from the method.
                            switch (model.PeriodType)
                            {
                                case (int)PeriodType.Week:
                                    if (model.SendDay <= 7)
                                    {
                                        isControl = this.CheckNextWeekDate(model.SendDay);
                                    }
                                    break;
                                case (int)PeriodType.Month:
                                    if (model.SendDay <= 31)
                                    {
                                        isControl = this.CheckNextMonthDate(model.SendDay);
                                    }
                                    break;
                                case (int)PeriodType.Season:

                                    if (model.SendDay <= 31)
                                    {
                                        if (model.BeginMonth > 0 && model.BeginMonth <= 12)
                                        {
                                            isControl = this.CheckNexSeasonDate(model.SendDay, model.BeginMonth);
                                        }
                                    }
                                    break;
                                default:
                                    return;
                            }
                            DateTime lastDate;
                            // Same period guard as above, but compared with eight hours before
                            // now. Example: monthly, last sent at 10:00 on the 1st. On the next
                            // 1st, one month later is 10:00, which stays after now minus 8 hours
                            // until 18:00, so the send waits until after 18:00 that day.
                            if (isControl == true && DateTime.TryParse(model.LastSendDate, out lastDate))
                            {
                                switch (model.PeriodType)
                                {
                                    case (int)PeriodType.Week:
                                        lastDate = lastDate.AddDays(7);
                                        break;
                                    case (int)PeriodType.Month:
                                        lastDate = lastDate.AddMonths(1);
                                        break;
                                    case (int)PeriodType.Season:
                                        lastDate = lastDate.AddMonths(3);
                                        break;
                                    default:
                                        return;
                                }
                                if (lastDate > DateTime.Now.AddHours(-8))
                                {
                                    //当前周期中已经执行过邮件，若至系统存储的最后发送时间仍在当前周期，则不重复执行
                                    isControl = false;
                                }
                            }

                            if (isControl)
                            {
                                LogUtils.Debug($"网络抄表定时报表发送：{model.Name}", true);
                                var reportModel = new UserReportSetModel()
                                {
                                    Id = model.Id,
                                    IsOpen = model.IsOpen,
                                    Name = model.Name,
                                    UserName = model.UserName,
                                    ReportType = model.ReportType,
                                    User_Id = model.User_Id,
                                    ReportSetData = model.ReportSetData,
                                    LastSendDate = model.LastSendDate,
                                    PeriodType = model.PeriodType,
                                    ReportRecvAddress = model.ReportRecvAddress,
                                    SendDay = model.SendDay,
                                    BeginMonth = model.BeginMonth
                                };
                                // Data centers are tried the same way as in SendReportEmail,
                                // stopping at the first successful post; the reply is logged at
                                // info level.
                                var serList = ServiceInfoDal.Instance.GetList().Where(s => s.ServiceType == (int)ServiceInfoType.DataCenter);
                                foreach (var ser in serList)
                                {
                                    if (ser.SerialNumber == ConfigUtils.SerialNumber)
                                    {
                                        ser.Address = "127.0.0.1";
                                    }
                                    else
                                    {
                                        ser.Address = Utils.GetIp(ser.Address, 300);
                                    }
                                    HttpClient http = new HttpClient("http://" + ser.Address + ":" + ser.Port + "/");
                                    MultipartFormData formData = new MultipartFormData();
                                    formData.AddParam("data", JsonUtils.Serialize(reportModel) ?? string.Empty);
                                    var content = http.Post("/DataCenter/SendReportFile", formData);
                                    if (content.Success)
                                    {
                                        LogUtils.Info(content.Html, true);
                                        break;
                                    }
                                }

                            }
                        }
                    }
                }
            }
        }

        private void UpdateMeterReadingMonthData()
        { 
            try
            {
                // Logged on every pass, even when the time window below excludes the run.
                LogUtils.Debug("抄表模块月结计算开始", true);
                DateTime now = DateTime.Now;
                // The month close runs only when the pass falls strictly between 01:00 and 06:00
                // local time.
                DateTime time = DateTime.Now.Date.AddHours(1);
                DateTime time2 = DateTime.Now.Date.AddHours(6);
                if (now > time && now < time2)
                {
                    int meterReadingDay;
                    // Gets the date of the last passed month check, or null on the first run.
                    DateTime? dateTime = this.MeterReadingMonthCheck(out meterReadingDay);
                    UserReportSetDalModel printerNetReadSet = UserReportDal.Instance.GetPrinterNetReadSet();
                    if (dateTime != null)
                    {
                        // The last check date goes into the settings' LastSendDate before the
                        // check, so MeterReadingCheck receives it with the settings; empty means
                        // there was no earlier check.
                        printerNetReadSet.LastSendDate = dateTime.Value.ToString("yyyy-MM-dd");
                        LogUtils.Debug(string.Format("NetRead Begin:{0}", printerNetReadSet.LastSendDate), true);
                    }
                    else
                    {
                        LogUtils.Debug("First NetRead Month Check", true);
                        printerNetReadSet.LastSendDate = string.Empty;
                    }
                    // When the check passes, the monthly reading is started and today's date is
                    // stored under the key MonthCheck, which the next MeterReadingMonthCheck call
                    // returns.
                    if (SNMPServiceDal.Instance.MeterReadingCheck(printerNetReadSet))
                    {
                        LogUtils.Debug("NetRead Month check passed!", true);
                        SNMPServiceDal.Instance.BeginMeterReadnigMonthly(printerNetReadSet);
                        List<SysConfigDalModel> list = new List<SysConfigDalModel>();
                        list.Add(new SysConfigDalModel
                        {
                            Key = "MonthCheck",
                            SysConfigType = (int)SysConfigType.MeterReadingDay,
                            Value = DateTime.Now.ToString("yyyy-MM-dd")
                        });
                        SysConfigDal.Instance.AddOrUpdate((int)SysConfigType.MeterReadingDay, list);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged at debug level, with the inner exception logged separately
                // when present, and they do not stop Exec.
                LogUtils.Debug("抄表月结错误", ex, true);
                if (ex.InnerException != null)
                {
                    LogUtils.Debug("抄表月结错误", ex.InnerException, true);
                }
            }
        }

        /// <summary>
        /// Returns the stored date of the last passed month check, or null when none is stored, and
        /// reports the configured meter-reading day through the out parameter.
        /// </summary>
        public DateTime? MeterReadingMonthCheck(out int MeterReadingDay)
        {
            // Default meter-reading day when none is configured.
            int meterReadingDayValue = 1;
            List<SysConfigDalModel> list = SysConfigDal.Instance.GetList((int)SysConfigType.MeterReadingDay, SysConfigType.MeterReadingMonthDay.ToString());
            // With no record, the default 1 is written so that a configuration entry exists for
            // later reads.
            if (!list.Any())
            {
                SysConfigDalModel item = new SysConfigDalModel
                {
                    SysConfigType = SysConfigTypeExtension.GetValue(SysConfigType.MeterReadingMonthDay),
                    Key = SysConfigType.MeterReadingMonthDay.ToString(),
                    Value = meterReadingDayValue.ToString()
                };
                list.Add(item);
                SysConfigDal.Instance.AddOrUpdate(SysConfigTypeExtension.GetValue(SysConfigType.MeterReadingMonthDay), list);
            }
            else
            {
                // Int32.Parse throws on a non-numeric value; the exception reaches the catch in
                // UpdateMeterReadingMonthData, which skips that pass's month close.
                meterReadingDayValue = Int32.Parse(list[0].Value);
            }
            MeterReadingDay = meterReadingDayValue;
            List<SysConfigDalModel> isPassCheck = SysConfigDal.Instance.GetList((int)SysConfigType.MeterReadingDay, "MonthCheck");
            if (!isPassCheck.Any())
            {
                return default(DateTime?);
            }
            else
            {
                // DateTime.Parse throws on an unreadable stored value, which likewise ends that
                // pass's month close.
                return DateTime.Parse(isPassCheck[0].Value);
            }
        }
        #endregion



        #endregion

    }
}
