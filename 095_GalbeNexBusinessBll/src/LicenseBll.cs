/*
 * Enforces the product licence. GetInfo reads and caches the licence key file. LoadLicense keeps
 * the per-feature switches stored in system configuration in line with what the licence grants.
 * ValidLic checks the licence dates and the counts of users, printers, card machines, services and
 * multifunction devices against their licensed limits. StartValidate repeats these steps on a
 * thread-pool loop, banks elapsed running time into an encrypted usage record and emails the
 * administrator as expiry nears. The outcome is held in the shared IsAddData and Error values, and
 * IsOpen, GetLicense and UpdateLicense let callers query and change switches, always masked by the
 * licence flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using CSR.Common;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;
using Logs = CSR.Logs;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 系统授权处理
    /// </summary>
    public class LicenseBll : BaseBll
    {
        /// <summary>
        /// 获取License时间段
        /// </summary>
        private static TimeSpan licTimeSpan = new TimeSpan();

        /// <summary>
        /// 对象锁
        /// </summary>
        private static object lockValidate = new object();

        /// <summary>
        /// 是否已开启验证
        /// </summary>
        private static bool isStartValidate = false;

        /// <summary>
        /// 是否允许添加数据
        /// </summary>
        protected static bool _isAddData = true;
        /// <summary>
        /// Backed by a static field, so the flag is shared by every LicenseBll instance. ValidLic
        /// and SetLicCount set it false when the licence is broken or its time is used up, and the
        /// background loop reads it afterwards.
        /// </summary>
        public bool IsAddData
        {
            get { return _isAddData; }
            set { _isAddData = value; }
        }

        /// <summary>
        /// Static like the flag above. It holds the reason text from the last ValidLic or
        /// SetLicCount verdict and is empty when all checks passed.
        /// </summary>
        protected static string _error = string.Empty;
        public string Error
        {
            get { return _error; }
            // Null is stored as an empty string, so the string.IsNullOrEmpty test in the
            // background loop sees no error in that case.
            set { _error = value ?? string.Empty; }
        }

        /* -------------------------- 验证License --------------------------- */

        /// <summary>
        /// 验证License key是否已授权
        /// </summary>
        public bool ValidateKey(LicenseKey key, out string msg)
        {
            bool result = true;
            msg = string.Empty;
            // LicenseKey.None needs no licence and returns true with an empty message. Every other
            // key is decided by IsOpen.
            if (key != LicenseKey.None)
            {
                // IsOpen requires both the stored switch and the licence flag, so msg is set when
                // either one denies the feature.
                result = IsOpen(key);
                if (result == false) msg = "未授权！";
            }
            return result;
        }

        /// <summary>
        /// 开启验证
        /// </summary>
        public void StartValidate()
        {
            // The lock makes the check-and-set of isStartValidate atomic, so concurrent callers
            // start at most one background loop. Later calls return at once.
            lock (lockValidate)
            {
                if (isStartValidate == true)
                    return;
                isStartValidate = true;
            }

            // Each pass of the loop on the pool thread takes one of two paths. If LoadLicense
            // succeeds, it validates and then sleeps five minutes. Otherwise it retries after
            // three seconds.
            System.Threading.ThreadPool.QueueUserWorkItem(o =>
            {
                while (isStartValidate)
                {
                    // GetInfo returns its cached model after the first call, so this is the same
                    // object that LoadLicense, ValidLic and SetLicCount work with.
                    var lic = GetInfo();
                    // LoadLicense runs first so that the stored feature switches exist and match
                    // the licence before counts and usage are checked. It returns false only when
                    // it caught and logged an exception.
                    if (LoadLicense() == true)
                    {
                        // ValidLic runs before SetLicCount. A usage-exhausted verdict from
                        // SetLicCount therefore overrides a passing ValidLic result within the
                        // same pass.
                        try
                        {
                            //验证license使用数量
                            ValidLic();
                            //累加授权使用时间
                            SetLicCount();

                            //授权到期前 X 天开始发邮件提示
                            var today = DateTime.Now.Date;
                            // The reminder window in days. Zero or less turns the reminder off
                            // entirely.
                            var days = SysConfigBll.Instance.GetAuthorizedTimeout();
                            // Example: with a window of 15 and an end date 10 days away, 10 <= 15,
                            // so a reminder is due. The test also holds once the end date has
                            // passed, when the difference is negative.
                            if (days > 0 && (lic.EndIndate - today).TotalDays <= days)
                            {
                                // The in-memory sendDate limits sending to at most once per day
                                // while this instance lives.
                                if (sendDate == null || sendDate != today)
                                {
                                    // The last send date is also kept in a file in the application
                                    // base directory, as yyyy-MM-dd text.
                                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sendemaildate.lic");
                                    string date = null;
                                    try
                                    {
                                        if (File.Exists(path))
                                            date = File.ReadAllText(path, System.Text.Encoding.UTF8);
                                    }
                                    catch { }
                                    // A read failure leaves date null. Sending goes ahead when no
                                    // send date is held in memory, when the file is missing or
                                    // unreadable, or when the file's text differs from the
                                    // in-memory date.
                                    if (sendDate == null || date == null || date != sendDate.Value.ToString("yyyy-MM-dd"))
                                    {
                                        var userEmail = SysConfigBll.Instance.GetAdminEmail();
                                        // Without a configured administrator address, nothing is
                                        // sent and sendDate stays unchanged, so the same check
                                        // repeats on the next pass.
                                        if (string.IsNullOrEmpty(userEmail) == false)
                                        {
                                            SendEmailBll.Instance.SendAsync(userEmail, "系统", "授权到期提醒", "系统授权即将到期(" + lic.EndIndate.ToString("yyyy-MM-dd") + ")，请及时处理！", null);
                                            // The date is recorded once the send call returns,
                                            // before the file write is attempted.
                                            sendDate = today;
                                            try
                                            {
                                                // A failed write is ignored. The in-memory date
                                                // still blocks further sends for the rest of today.
                                                File.WriteAllText(path, sendDate.Value.ToString("yyyy-MM-dd"), System.Text.Encoding.UTF8);
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }


                            // This only logs. The IsAddData and Error state was already set by
                            // ValidLic or SetLicCount earlier in the pass.
                            if (IsAddData == false && string.IsNullOrEmpty(Error) == false)
                            {
                                Logs.LogUtils.Error("【验证授权】" + Error, true);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception from the checks or the reminder is logged here. The
                            // loop still sleeps and carries on with the next pass.
                            Logs.LogUtils.Error("【LicenseBll.Validate】", ex, true);
                        }

                        // The five-minute sleep is also the unit of usage time. After the sleep it
                        // is added to licTimeSpan, which SetLicCount moves into storage on the
                        // next pass, so the first pass never stores any minutes.
                        var time = new TimeSpan(0, 5, 0);
                        System.Threading.Thread.Sleep(time);

                        // Time is only counted while a licence for this machine was read, so an
                        // unlicensed install does not consume licensed days.
                        if (lic.IsReadLic)
                            licTimeSpan = licTimeSpan + time;
                    }
                    else
                        System.Threading.Thread.Sleep(new TimeSpan(0, 0, 3));
                }
            });
        }
        /// <summary>
        /// Kept in memory only and null until the first reminder is sent by this instance.
        /// </summary>
        private DateTime? sendDate;

        /// <summary>
        /// 更新授权天数
        /// </summary>
        private void SetLicCount()
        {
            // Moves whole elapsed minutes from licTimeSpan into a per-licence usage record, stored
            // encrypted in system configuration. It then flags the licence as exhausted once the
            // stored minutes exceed the licence length.
            var lic = GetInfo();

            //获取所用分钟数 向下舍入
            int totalMinutes = Convert.ToInt32(Math.Floor(licTimeSpan.TotalMinutes));
            // Fractional minutes are floored away. Example: a licTimeSpan of 10 minutes gives 10.
            // Nothing is written while it is under one minute or when no licence was read.
            if (lic.IsReadLic && totalMinutes >= 1)
            {
                try
                {
                    // The record key is the machine serial number with the licence's begin date in
                    // yyyy/MM/dd form, hashed with MD5. Every pass for the same licence reads and
                    // writes the same key.
                    var key = string.Format("{0}[{1:yyyy/MM/dd}-{2:yyyy/MM/dd}]", ConfigUtils.SerialNumber, lic.BeginIndate, lic.BeginIndate);
                    key = Md5Utils.GetMd5Hash(key);

                    //获取授权数据
                    var data = SysConfigDal.Instance.GetValue(SysConfigType.UseLicenseData.GetValue(), key);
                    // The stored value is decrypted and deserialised. Any exception here or below
                    // is swallowed by the empty catch, and this pass stores nothing.
                    data = EncryptUtils.Decrypt(data);
                    var licSave = JsonUtils.Deserialize<LicSaveModel>(data);
                    // Dates are compared as yyyy/MM/dd text. A missing record, or one whose begin
                    // or end date differs from the current licence, is replaced with a fresh
                    // record at zero minutes.
                    if (licSave == null || licSave.BeginIndate.ToString("yyyy/MM/dd") != lic.BeginIndate.ToString("yyyy/MM/dd") || licSave.EndIndate.ToString("yyyy/MM/dd") != lic.EndIndate.ToString("yyyy/MM/dd"))
                    {
                        Logs.LogUtils.Debug("【LicSaveModel】new", true);
                        licSave = new LicSaveModel() { BeginIndate = lic.BeginIndate, EndIndate = lic.EndIndate, TotalMinutes = 0 };
                    }
                    // Example: a stored 1000 minutes plus 10 new minutes gives 1010, and
                    // licTimeSpan drops by exactly 10 minutes. Any remainder below a minute is
                    // kept for a later pass.
                    licSave.TotalMinutes = licSave.TotalMinutes + totalMinutes;    //已使用时间
                    licTimeSpan = licTimeSpan - new TimeSpan(0, totalMinutes, 0);   //修改now 本次统计时间

                    // The record is serialised, encrypted and written back under the same key. The
                    // minutes just subtracted from licTimeSpan are then only held in storage.
                    data = JsonUtils.Serialize(licSave);
                    data = EncryptUtils.Encrypt(data);
                    SysConfigDal.Instance.SetValue(SysConfigType.UseLicenseData.GetValue(), key, data);

                    //获取授权天数
                    long allUsedMinutes = Convert.ToInt64((lic.EndIndate - lic.BeginIndate).TotalDays + 1) * 24 * 60;

                    // The limit counts both end dates as whole days. Example: a begin and end 30
                    // days apart give (30 + 1) × 24 × 60 = 44640 minutes.
                    Logs.LogUtils.Debug("【licTimeSpan】UseMinutes: " + licSave.TotalMinutes + ", maxMinutes: " + allUsedMinutes, true);
                    // Only exceeding the limit blocks; reaching it exactly still passes. Once the
                    // limit is passed, each later pass repeats this verdict after ValidLic has
                    // run.
                    if (licSave.TotalMinutes > allUsedMinutes)
                    {
                        IsAddData = false;
                        Error = "授权天数已使用完，请重新申请授权！";
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 验证授权
        /// </summary>
        private void ValidLic()
        {
            // The checks run in a fixed order, and only the first failure is reported: licence
            // read, date range, users, printers, network card machines, each service type, then
            // multifunction devices.
            var err = false;
            var lic = GetInfo();

            /* 非授权时间 */
            var error = string.Empty;
            var today = DateTime.Now.Date;
            // IsReadLic is false when the key file gave no serial number, or gave one for another
            // machine.
            if (lic.IsReadLic == false)
            {
                err = true;
                error = "未获取到Licence或Licence不正确！";
            }
            else if (lic.BeginIndate > today || lic.EndIndate < today)
            {
                // Both bounds are inclusive, because begin, end and today are all dates with no
                // time part.
                err = true;
                error = "已超出授权时间，请联系管理员！";
            }
            /* -- 数量验证 ------- */
            //用户数
            else if (UserDal.Instance.GetCount() > lic.AuthUserCount)
            {
                // A count equal to its licensed limit passes; only a larger count fails. Each
                // count is read from the database on every pass.
                err = true;
                error = "用户数量超出授权！";
            }
            //打印机数
            else if (PrinterInfoDal.Instance.GetCount() > lic.PrinterCount)
            {
                err = true;
                error = "打印机数量超出授权！";
            }
            //网络刷卡器数量
            else if (CardMachineDal.Instance.GetCount() > lic.NetCardMachineCount)
            {
                err = true;
                error = "网络刷卡器数量超出授权！";
            }

            //验证服务数量
            if (err == false)
            {
                // Every ServiceType except the listed ones is counted. The excluded types are
                // never checked against the licence.
                foreach (object o in Enum.GetValues(typeof(ServiceType)))
                {
                    var type = (ServiceType)o;
                    if (type == ServiceType.None ||
                        type == ServiceType.UsbMonitorClient ||
                        type == ServiceType.ToPdf ||
                        type == ServiceType.FaxProcessClient ||
                        type == ServiceType.WebUI ||
                        type == ServiceType.GalbeNex3DriverService ||
                        type == ServiceType.MailModeOfScanGateway ||
                        type == ServiceType.TcpModeOfScanGateway ||
                        type == ServiceType.ScanGatewayToSmb ||
                        type == ServiceType.MailMonitorClient) continue;

                    //获取服务数量
                    int count = ServiceInfoDal.Instance.GetCount(type.GetValue());

                    // An installed service fails if it has no matching licence entry, or if its
                    // licensed count is below the installed count. Types with no installed
                    // instances are skipped even when unlicensed.
                    var serviceAuth = lic.ServiceAuthList.Find(q => q.ServiceType == type.GetValue());
                    if (count > 0 && (serviceAuth == null || serviceAuth.Count < count))
                    {
                        err = true;
                        error = type.GetText("zh") + "数量超出授权！";
                        // The loop stops at the first over-limit service, so its Chinese display
                        // name from GetText("zh") is the one reported.
                        break;
                    }
                }
            }

            //验证复合机数量
            if (err == false)
            {
                // The limit for multifunction devices is the sum of the counts across all brands
                // in MfpAuthList. An empty list sums to 0, so any stored device fails.
                if (PrinterSdkInfoDal.Instance.GetCount() > lic.MfpAuthList.Sum(t => t.Count))
                {
                    err = true;
                    error = "复合机管控数量超出授权！";
                }
            }

            // Both values are overwritten on every call, so a passing run clears an earlier error.
            IsAddData = (err == false);
            Error = error;
        }

        /// <summary>
        /// 判断License key是否开启
        /// </summary>
        public bool IsOpen(LicenseKey key)
        {
            //获取db setting
            var isOpen = false;
            // Only the license config row whose Key equals the enum's name is used. When no such
            // row exists, the key stays closed.
            var config = SysConfigDal.Instance.GetList(SysConfigType.License.GetValue()).Find(q => q.Key == key.ToString());
            if (config != null)
            {
                var lic = GetInfo();
                // The stored value must be exactly "1" and the licence must grant the feature.
                // Keys with no case here stay false.
                switch (config.Key)
                {
                    case "AdDomain": isOpen = (config.Value == "1" && lic.AdDomain); break;
                    case "Amount": isOpen = (config.Value == "1" && lic.Amount); break;
                    case "Charge": isOpen = (config.Value == "1" && lic.Charge); break;
                    case "CopyScanOCR": isOpen = (config.Value == "1" && lic.CopyScanOCR); break;
                    case "FullTextSearch": isOpen = (config.Value == "1" && lic.FullTextSearch); break;
                    case "KeyWordFilter": isOpen = (config.Value == "1" && lic.KeyWordFilter); break;
                    case "OfficeCopy": isOpen = (config.Value == "1" && lic.OfficeCopy); break;
                    case "PrintApproval": isOpen = (config.Value == "1" && lic.PrintApproval); break;
                    case "PrinterMonitor": isOpen = (config.Value == "1" && lic.PrinterMonitor); break;
                    case "Project": isOpen = (config.Value == "1" && lic.Project); break;
                    case "Quota": isOpen = (config.Value == "1" && lic.Quota); break;
                    case "SecretPrint": isOpen = (config.Value == "1" && lic.SecretPrint); break;
                    case "SwipingCard": isOpen = (config.Value == "1" && lic.SwipingCard); break;
                    case "Watermark": isOpen = (config.Value == "1" && lic.Watermark); break;
                }
            }

            return isOpen;
        }

        /// <summary>
        /// 获取License key列表
        /// </summary>
        public List<KeyValueModel> GetLicense()
        {
            // Returns the stored switches only for features the licence grants. The stored value
            // is passed through unchanged, in the order the rows came from the database.
            var vms = new List<KeyValueModel>();

            //获取db setting
            var dbSetting = SysConfigDal.Instance.GetList(SysConfigType.License.GetValue());

            var lic = GetInfo();
            foreach (var cfg in dbSetting)
            {
                // The continue inside the switch moves to the next row. Unlicensed features, and
                // keys with no case here, are left out of the result.
                switch (cfg.Key)
                {
                    case "AdDomain":
                        if (!lic.AdDomain) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "Amount":
                        if (!lic.Amount) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "Charge":
                        if (!lic.Charge) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "CopyScanOCR":
                        if (!lic.CopyScanOCR) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "FullTextSearch":
                        if (!lic.FullTextSearch) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "KeyWordFilter":
                        if (!lic.KeyWordFilter) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "OfficeCopy":
                        if (!lic.OfficeCopy) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "PrintApproval":
                        if (!lic.PrintApproval) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "PrinterMonitor":
                        if (!lic.PrinterMonitor) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "Project":
                        if (!lic.Project) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "Quota":
                        if (!lic.Quota) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "SecretPrint":
                        if (!lic.SecretPrint) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "SwipingCard":
                        if (!lic.SwipingCard) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;

                    case "Watermark":
                        if (!lic.Watermark) continue;
                        vms.Add(new KeyValueModel() { Key = cfg.Key, Value = cfg.Value });
                        break;
                }
            }

            return vms;
        }

        /// <summary>
        /// 修改License
        /// </summary>
        public bool UpdateLicense(batchKeyValueModel vm)
        {
            // count tracks how many requested keys matched an existing row. Requested keys with no
            // stored row are ignored, and nothing is saved when none match.
            int count = 0;
            var dbSysConfigs = SysConfigDal.Instance.GetList(SysConfigType.License.GetValue());
            //获取之前的值
            var oldDatas = dbSysConfigs;
            //获取授权信息
            var lic = GetInfo();
            // msg collects one log phrase for each switch that actually changes on a licensed
            // feature.
            var msg = string.Empty;
            foreach (var kv in vm.List)
            {
                // Rows are edited in place on the list read above, so the whole list is written
                // back in one AddOrUpdate call.
                var dbSetting = dbSysConfigs.Find(q => q.Key == kv.Key.ToString());
                if (dbSetting == null) continue;

                count++;
                switch (dbSetting.Key)
                {
                    case "AdDomain":
                        // The change text is built before the value is overwritten, so
                        // GetMsgByParam compares the stored value with the requested one.
                        msg += GetMsgByParam(lic.AdDomain, dbSetting.Value, kv.Value, "AdDomain");
                        // An unlicensed feature is always forced to "0". A licensed one becomes
                        // "1" only for an exact "1" request, and any other text gives "0".
                        dbSetting.Value = (lic.AdDomain ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "Amount":
                        msg += GetMsgByParam(lic.Amount, dbSetting.Value, kv.Value, "Amount");
                        dbSetting.Value = (lic.Amount ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "Charge":
                        msg += GetMsgByParam(lic.Charge, dbSetting.Value, kv.Value, "Charge");
                        dbSetting.Value = (lic.Charge ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "CopyScanOCR":
                        msg += GetMsgByParam(lic.CopyScanOCR, dbSetting.Value, kv.Value, "CopyScanOCR");
                        dbSetting.Value = (lic.CopyScanOCR ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "FullTextSearch":
                        msg += GetMsgByParam(lic.FullTextSearch, dbSetting.Value, kv.Value, "FullTextSearch");
                        dbSetting.Value = (lic.FullTextSearch ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "KeyWordFilter":
                        msg += GetMsgByParam(lic.KeyWordFilter, dbSetting.Value, kv.Value, "KeyWordFilter");
                        dbSetting.Value = (lic.KeyWordFilter ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "OfficeCopy":
                        msg += GetMsgByParam(lic.OfficeCopy, dbSetting.Value, kv.Value, "OfficeCopy");
                        dbSetting.Value = (lic.OfficeCopy ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "PrintApproval":
                        msg += GetMsgByParam(lic.PrintApproval, dbSetting.Value, kv.Value, "PrintApproval");
                        dbSetting.Value = (lic.PrintApproval ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "PrinterMonitor":
                        msg += GetMsgByParam(lic.PrinterMonitor, dbSetting.Value, kv.Value, "PrinterMonitor");
                        dbSetting.Value = (lic.PrinterMonitor ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "Project":
                        msg += GetMsgByParam(lic.Project, dbSetting.Value, kv.Value, "Project");
                        dbSetting.Value = (lic.Project ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "Quota":
                        msg += GetMsgByParam(lic.Quota, dbSetting.Value, kv.Value, "Quota");
                        dbSetting.Value = (lic.Quota ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "SecretPrint":
                        msg += GetMsgByParam(lic.SecretPrint, dbSetting.Value, kv.Value, "SecretPrint");
                        dbSetting.Value = (lic.SecretPrint ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "SwipingCard":
                        msg += GetMsgByParam(lic.SwipingCard, dbSetting.Value, kv.Value, "SwipingCard");
                        dbSetting.Value = (lic.SwipingCard ? (kv.Value == "1" ? "1" : "0") : "0");
                        break;

                    case "Watermark":
                        msg += GetMsgByParam(lic.Watermark, dbSetting.Value, kv.Value, "Watermark");
                        dbSetting.Value = (lic.Watermark ? (kv.Value == "1" ? "1" : "0") : "0");

                        break;
                }
            }

            // The operation log is written only when at least one key matched and the save reports
            // affected rows.
            if (count > 0 && SysConfigDal.Instance.AddOrUpdate(SysConfigType.License.GetValue(), dbSysConfigs) > 0)
            {
                var logText = string.Format("修改License设置：{0}", msg);
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.ModifyConfig, logText,oldDatas, dbSysConfigs);
            }
            // Returns true in every case, including when nothing matched or nothing was saved.
            return true;
        }

        public string GetMsgByParam(bool lice, string old, string now, string type)
        {
            // Returns an empty string when the licence lacks the feature or the value is
            // unchanged. Otherwise it returns "开启" (on) for "1" or "关闭" (off) for anything else,
            // followed by the feature's display name. Example: Watermark going from "0" to "1"
            // gives "开启水印服务；".
            var text = string.Empty;
            if (lice && !old.Equals(now))
            {
                text = now == "1" ? "开启" : "关闭";
                switch (type)
                {
                    case "AdDomain":
                        {
                            text += "域同步服务；";
                            break;
                        }
                    case "Amount":
                        {
                            text += "配额服务；";
                            break;
                        }
                    case "Charge":
                        {
                            text += "计费服务；";
                            break;
                        }
                    case "CopyScanOCR":
                        {
                            text += "复印/扫描服务；";
                            break;
                        }
                    case "FullTextSearch":
                        {
                            text += "全文检索服务；";
                            break;
                        }
                    case "KeyWordFilter":
                        {
                            text += "关键字过滤服务；";
                            break;
                        }
                    case "OfficeCopy":
                        {
                            text += "内容留底服务；";
                            break;
                        }
                    case "PrintApproval":
                        {
                            text += "审批服务；";
                            break;
                        }
                    case "PrinterMonitor":
                        {
                            text += "设备监控预警服务；";
                            break;
                        }
                    case "Project":
                        {
                            text += "项目管理服务；";
                            break;
                        }
                    case "Quota":
                        {
                            text += "充值服务；";
                            break;
                        }
                    case "SecretPrint":
                        {
                            text += "机密打印服务；";
                            break;
                        }
                    case "SwipingCard":
                        {
                            text += "刷卡服务；";
                            break;
                        }
                    case "Watermark":
                        {
                            text += "水印服务；";
                            break;
                        }
                }
            }
            return text;
        }

        /// <summary>
        /// The public constructor still allows other instances. They share the static IsAddData,
        /// Error and licTimeSpan, but each holds its own licInfo cache and sendDate.
        /// </summary>
        public static readonly LicenseBll Instance = new LicenseBll();
        public LicenseBll() { }

        /* ------------- GetLicance ------------- */

        /// <summary>
        /// License 模型
        /// </summary>
        private class LicSaveModel
        {
            /// <summary>
            /// TotalMinutes is the running total of used minutes. The begin and end dates tie the
            /// record to one licence period, and SetLicCount compares them against the current
            /// licence.
            /// </summary>
            public DateTime BeginIndate { get; set; }
            public DateTime EndIndate { get; set; }
            public long TotalMinutes { get; set; }
        }

        /// <summary>
        /// Filled once by GetInfo and returned unchanged afterwards, so a replaced key file is only
        /// read by a new instance.
        /// </summary>
        private LicenceModel licInfo;

        public LicenceModel GetInfo()
        {
            // The presence of setting.lic is the only thing the shown code checks in it. A
            // matching serial number is written to it below.
            string path = Path.Combine(ConfigUtils.AppPath, "setting.lic");
            if (licInfo == null)
            {
                //无授权标记文件时清空授权配置
                try
                {
                    // Without the marker file, all stored license switches are deleted first.
                    // LoadLicense then recreates them from the licence flags; errors here are
                    // ignored.
                    if (!File.Exists(path)) SysConfigDal.Instance.Delete(SysConfigType.License.GetValue());
                }
                catch { }
                // The key file is read from App_Code under the application path.
                var lic = GalbeNex.Licence.LicenceUtils.GetLicence(Path.Combine(ConfigUtils.AppPath, $@"App_Code\Licence.key"));

                // A serial number for another machine is logged and replaced by an empty model.
                // IsReadLic then ends up false, and ValidLic fails on every pass.
                if (string.IsNullOrEmpty(lic.SerialNumber) == false && lic.SerialNumber != ConfigUtils.SerialNumber)
                {
                    Logs.LogUtils.Error("【读取授权】Licence机器码不正确！current: " + ConfigUtils.SerialNumber + ", lic: " + lic.SerialNumber, true);
                    lic = new GalbeNex.Licence.LicenceModel();
                }
                else if (!string.IsNullOrEmpty(lic.SerialNumber))
                {
                    try
                    {
                        // A serial number matching this machine is written into the marker file.
                        // Write errors are ignored.
                        File.WriteAllText(path, lic.SerialNumber, System.Text.Encoding.UTF8);
                    }
                    catch { }
                }
                else
                {
                    // An empty serial number means nothing usable was read. It is logged, and the
                    // empty values are kept, so IsReadLic is false.
                    Logs.LogUtils.Error("【读取授权】未获取到Licence或Licence不正确！current: " + ConfigUtils.SerialNumber, true);
                }

                //有授权启动数据
                licInfo = new LicenceModel()
                {
                    IsReadLic = !string.IsNullOrEmpty(lic.SerialNumber),
                    AuthVersion = lic.AuthVersion,
                    AdDomain = lic.AdDomain,
                    Amount = lic.Amount,
                    AuthCode = lic.AuthCode,
                    AuthUserCount = lic.AuthUserCount,
                    AuthUserName = lic.AuthUserName,
                    Charge = lic.Charge,
                    Company = lic.Company,
                    CompanyMail = lic.CompanyMail,
                    CompanyTel = lic.CompanyTel,
                    CompanyUrl = lic.CompanyUrl,
                    CopyScanOCR = lic.CopyScanOCR,
                    FullTextSearch = lic.FullTextSearch,
                    BeginIndate = lic.BeginIndate.Date,
                    EndIndate = lic.EndIndate.Date,
                    KeyWordFilter = lic.KeyWordFilter,
                    NetCardMachineCount = lic.NetCardMachineCount,
                    OfficeCopy = lic.OfficeCopy,
                    PrintApproval = lic.PrintApproval,
                    PrinterCount = lic.PrinterCount,
                    PrinterMonitor = lic.PrinterMonitor,
                    ProductName = lic.ProductName,
                    Project = lic.Project,
                    Quota = lic.Quota,
                    SecretPrint = lic.SecretPrint,
                    SwipingCard = lic.SwipingCard,
                    Watermark = lic.Watermark,
                    ServiceAuthList = lic.ServiceAuthList.Select(q => new ServiceAuthModel { ServiceType = q.ServiceType, Count = q.Count }).ToList(),
                    MfpAuthList = lic.MfpAuthList.Select(q => new MfpAuthModel { PrinterBrand = q.PrinterBrand, Count = q.Count }).ToList()
                };
            }
            // The cached model has its dates cut to the day, which the inclusive date checks in
            // ValidLic and LoadLicense rely on.
            return licInfo;
        }

        /// <summary>
        /// 加载License
        /// </summary>
        private bool LoadLicense()
        {
            // Returns true once the switches are checked and any changes are saved. It returns
            // false only if an exception was caught and logged.
            var result = false;
            try
            {
                //获取授权数据
                var lic = GetInfo();

                // dateEdit is true only while today falls inside the licence period. Outside it,
                // missing switches are still added but existing ones are never turned off.
                var dateEdit = lic.BeginIndate <= System.DateTime.Now.Date && System.DateTime.Now.Date <= lic.EndIndate;
                //获取db setting
                var listCfg = SysConfigDal.Instance.GetList(SysConfigType.License.GetValue());

                int count = 0;
                // Each feature below follows the same two steps. First, a missing row is created
                // from the licence flag and counted. Then, inside the licence period, a row that
                // is "1" for a feature the licence lacks is turned to "0" and counted.
                var dbCfg = listCfg.Find(q => q.Key == LicenseKey.AdDomain.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.AdDomain.ToString(), Value = lic.AdDomain ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.AdDomain)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.Amount.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.Amount.ToString(), Value = lic.Amount ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.Amount)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.Charge.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.Charge.ToString(), Value = lic.Charge ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.Charge)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.CopyScanOCR.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.CopyScanOCR.ToString(), Value = lic.CopyScanOCR ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.CopyScanOCR)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.FullTextSearch.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.FullTextSearch.ToString(), Value = lic.FullTextSearch ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.FullTextSearch)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.KeyWordFilter.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.KeyWordFilter.ToString(), Value = lic.KeyWordFilter ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.KeyWordFilter)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.OfficeCopy.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.OfficeCopy.ToString(), Value = lic.OfficeCopy ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.OfficeCopy)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.PrintApproval.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.PrintApproval.ToString(), Value = lic.PrintApproval ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.PrintApproval)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.PrinterMonitor.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.PrinterMonitor.ToString(), Value = lic.PrinterMonitor ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.PrinterMonitor)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.Project.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.Project.ToString(), Value = lic.Project ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.Project)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.Quota.ToString());
                if (dbCfg == null)
                {
                    // Unlike the other features, a missing Quota row is created as "0" whatever
                    // the licence flag says.
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.Quota.ToString(), Value = "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.Quota)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.SecretPrint.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.SecretPrint.ToString(), Value = lic.SecretPrint ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.SecretPrint)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.SwipingCard.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.SwipingCard.ToString(), Value = lic.SwipingCard ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.SwipingCard)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                dbCfg = listCfg.Find(q => q.Key == LicenseKey.Watermark.ToString());
                if (dbCfg == null)
                {
                    dbCfg = new SysConfigDalModel() { SysConfigType = SysConfigType.License.GetValue(), Key = LicenseKey.Watermark.ToString(), Value = lic.Watermark ? "1" : "0" };
                    listCfg.Add(dbCfg);
                    count++;
                }
                if (dateEdit && dbCfg.Value == "1" && !lic.Watermark)
                {
                    dbCfg.Value = "0";
                    count++;
                }

                // listCfg holds every stored row plus any new ones. It is saved only when
                // something was added or changed.
                if (count > 0) SysConfigDal.Instance.AddOrUpdate(SysConfigType.License.GetValue(), listCfg);

                result = true;
            }
            catch (Exception ex)
            {
                Logs.LogUtils.Error("【LoadLicense】", ex, true);
            }

            return result;
        }
    }
}
