/*
 * Polls every printer of the current service over SNMP on a one-shot timer that re-arms itself
 * after each run. Each run turns the walked table into one alert per record id and removes alerts
 * that match the ignore list read from NoUseAlertData.xml. It then posts to the business server
 * only the alerts whose code and description were not in that printer's previous run. Start must
 * come first, because it supplies the service whose id selects the printers. The previous-run sets
 * and the ignore list live in fields shared by every run, and only the timer state is guarded by a
 * lock.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.SNMP.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using static GARVAREN.SNMP.SNMPPrintInfo;
using CSR.Logs;

namespace GalbeNex.SNMP.Bll
{
    /// <summary>
    /// Polls each printer's alert table on a self-rescheduling timer, drops alerts matched by the
    /// ignore file, and posts only alerts not present in the previous run for that printer.
    /// </summary>
    public class AlertReadingBll : BaseBll
    {
        /// <summary>
        /// Base OID walked for each printer. Every returned key starts with it, and GetTypeId and
        /// GetRecordId cut it off to read the column and record parts that follow.
        /// </summary>
        const string AlertOid = "1.3.6.1.2.1.43.18.1.1";
        /// <summary>
        /// Created without a due time, so it fires only after Start calls Change(0, 0). Each run
        /// disarms it and then arms it for exactly one more tick.
        /// </summary>
        Timer _AlertReadingTimer;
        private readonly object _TimerLock = new object();
        /// <summary>
        /// Set by Suspend and read under _TimerLock at the end of a run, so a run that is in
        /// progress when Suspend is called does not re-arm the timer.
        /// </summary>
        private bool _Suspended;
        List<PrinterInfoModel> _Printers;
        PrintServiceModel _Service;
        /// <summary>
        /// Printer address to (record id to alert): the set read on the last run for each printer, used to
        /// decide what counts as new.
        /// </summary>
        private Dictionary<string, Dictionary<string, PrtAlert>> _PrinterAlertDatas;

        /// <summary>
        /// Maps an XML element name (such as AlertCode or AlertDescription) to the values that make
        /// DeleteNoUseData drop an alert. It is created before the file is loaded, so a failed load
        /// leaves it empty rather than null.
        /// </summary>
        private Dictionary<string, List<string>> NoUserAlerts;

        /// <summary>
        /// Exceptions here are only logged, so a missing or malformed NoUseAlertData.xml leaves the
        /// reader working with an empty ignore list. _PrinterAlertDatas is created before the load,
        /// so it survives that failure.
        /// </summary>
        public AlertReadingBll()
        {
            try
            {
                _AlertReadingTimer = new Timer(ReadAlertFunction);
                _PrinterAlertDatas = new Dictionary<string, Dictionary<string, PrtAlert>>();
                LoadNoUseCode();
            }
            catch (Exception ex)
            {
                LogUtils.Debug("预警启动失败", ex);
            }
        }

        public void Start(PrintServiceModel ser)
        {
            _Service = ser;
            lock (_TimerLock)
            {
                _Suspended = false;
                // A due time of 0 with period 0 runs the callback once, immediately; every later
                // tick is scheduled by the callback itself.
                _AlertReadingTimer.Change(0, 0);
            }
        }

        public void Suspend()
        {
            lock (_TimerLock)
            {
                _Suspended = true;
                // -1 for both the due time and the period disarms the timer until Start is called
                // again.
                _AlertReadingTimer.Change(-1, -1);
            }
        }

        /// <summary>
        /// Walks the grandchildren of the document's last node. Each element's name becomes a key
        /// and its text one value, so repeated names accumulate: two AlertCode elements holding 5
        /// and 12 give AlertCode → [5, 12].
        /// </summary>
        private void LoadNoUseCode()
        {
            NoUserAlerts = new Dictionary<string, List<string>>();
            XmlDocument doc = new XmlDocument();
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NoUseAlertData.xml");
            doc.Load(path);
            foreach (XmlNode node in doc.LastChild.ChildNodes)
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    if (NoUserAlerts.ContainsKey(child.Name))
                    {
                        NoUserAlerts[child.Name].Add(child.InnerText);
                    }
                    else
                    {
                        NoUserAlerts.Add(child.Name, new List<string>());
                        NoUserAlerts[child.Name].Add(child.InnerText);
                    }
                }
            }
        }

        public void ReadAlertFunction(object state)
        {
            // Disarming first keeps a slow run from overlapping the next tick. Any exception
            // during the printer loop is logged and ends the run for the remaining printers, but
            // the timer is still re-armed below.
            _AlertReadingTimer.Change(-1, -1);
            try
            {
                // The printer list is fetched again on every run, using the id of the service
                // passed to Start. A null reply skips the whole run.
                _Printers = Get<List<PrinterInfoModel>>(ConfigUtils.GetBusinessUrl("GetCurrentPrinters"), _Service.Id);
                if (_Printers != null)
                {
                    foreach (PrinterInfoModel item in _Printers)
                    {
                        if (!string.IsNullOrEmpty(item.Address))
                        {
                            var dic = ReadAlertFunction(item.Address);
                            Dictionary<string, PrtAlert> prtAlerts = new Dictionary<string, PrtAlert>();
                            // A null walk is treated as no connection, and a single Critical alert
                            // under the key noLink replaces the table. Its code and description do
                            // not change between runs, so CompareAlert reports it only on the
                            // first run that cannot connect.
                            if (dic == null)
                            {
                                PrtAlert aler = new PrtAlert();
                                aler.prtAlertCode = AlertCode.PrtAlertDescription;
                                aler.prtAlertTraningLevel = AlertTraningLevel.Critical;
                                aler.prtAlertTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                                aler.prtAlertDescription = "打印机没连接";
                                prtAlerts.Add("noLink", aler);
                            }
                            else
                            {
                                prtAlerts = ConverPrtAlertEntity(dic);
                            }
                            var rebuildAlerts = DeleteNoUseData(prtAlerts);
                            List<PrtAlert> newAlert;
                            // This must run before the stored set is replaced below, because
                            // CompareAlert reads the set stored for this address from the previous
                            // run.
                            var isNeedAdd = CompareAlertList(rebuildAlerts, item.Address, out newAlert);
                            // The stored set is replaced on every run, so an alert that clears
                            // and later returns is reported again.
                            _PrinterAlertDatas[item.Address] = rebuildAlerts;
                            if (isNeedAdd)
                            {
                                // New alerts are converted with the printer's id and sent together
                                // in one encrypted request through BaseBll.Get.
                                List<PrinterAlertModel> models = new List<PrinterAlertModel>();
                                foreach (PrtAlert newItem in newAlert)
                                {
                                    models.Add(ConvertPrtAlert(newItem, item.Id));
                                }
                                Get(ConfigUtils.GetBusinessUrl("UpdatePrinterAlertData"), models);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Debug(ex.ToString());
            }
            // The lock keeps Suspend from interleaving with this check. AlertReadTime is in
            // seconds, so a value of 30 schedules the next run 30,000 ms later.
            lock (_TimerLock)
            {
                if (!_Suspended)
                {
                    _AlertReadingTimer.Change(ConfigUtils.AlertReadTime * 1000, 0);
                }
            }
        }

        /// <summary>
        /// Returns the walked OID-to-value map for this address; the polling loop treats a null
        /// result as an unreachable printer.
        /// </summary>
        public Dictionary<string, string> ReadAlertFunction(string ip)
        {
            return GARVAREN.SNMP.SNMPPrintInfo.getWalkValue(ip, AlertOid);
        }


        /// <summary>
        /// 转换为PrtAlert集合
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private Dictionary<string, PrtAlert> ConverPrtAlertEntity(Dictionary<string, string> data)
        {
            // Each walk key carries one column of one record, and values are merged into one
            // PrtAlert per record id. A record id seen only in columns outside 2 to 9 still gets
            // an empty PrtAlert. Numeric columns use int.Parse, so a non-numeric value throws, and
            // the caller's catch ends that run. Example: keys ending .7.1.3 and .8.1.3 both belong
            // to record "3" and fill its code and description.
            Dictionary<string, PrtAlert> result = new Dictionary<string, PrtAlert>();
            foreach (string key in data.Keys)
            {
                string recordId = GetRecordId(key);
                string typeId = GetTypeId(key);
                PrtAlert pr;
                bool isNewAdd = false;
                if (result.ContainsKey(recordId))
                {
                    pr = result[recordId];
                }
                else
                {
                    isNewAdd = true;
                    pr = new PrtAlert();
                }
                switch (typeId)
                {
                    case "2":
                        var severity = int.Parse(data[key]);
                        pr.prtAlertSeverityLevel = (AlertSeverityLevel)severity;
                        break;
                    case "3":
                        var control = int.Parse(data[key]);
                        pr.prtAlertTraningLevel = (AlertTraningLevel)control;
                        break;
                    case "4":
                        var group = int.Parse(data[key]);
                        pr.prtAlertGroup = (AlertGroup)group;
                        break;
                    case "5":
                        var groupIndex = int.Parse(data[key]);
                        pr.prtAlertGroupIndex = groupIndex;
                        break;
                    case "6":
                        var location = int.Parse(data[key]);
                        pr.prtAlertLocation = location;
                        break;
                    case "7":
                        var code = int.Parse(data[key]);
                        pr.prtAlertCode = (AlertCode)code;
                        break;
                    case "8":
                        pr.prtAlertDescription = data[key];
                        break;
                    case "9":
                        // The value of column 9 is not read; the alert time is this machine's
                        // clock at the moment of the walk.
                        var now = DateTime.Now;
                        pr.prtAlertTime = now.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                }
                if (isNewAdd)
                {
                    result.Add(recordId, pr);
                }
            }

            return result;
        }

        /// <summary>
        /// 比较新的预警信息与保存的新警信息
        /// </summary>
        /// <param name="newDatas"></param>
        /// <param name="ip"></param>
        /// <param name="newAlert"></param>
        /// <returns></returns>
        private bool CompareAlertList(Dictionary<string, PrtAlert> newDatas, string ip, out List<PrtAlert> newAlert)
        {
            // The first time an address is seen, every alert counts as new and true is returned,
            // even when newDatas is empty. The empty entry added here is replaced by the caller
            // right afterwards.
            newAlert = new List<PrtAlert>();
            bool isNeedAdd = false;
            if (!_PrinterAlertDatas.ContainsKey(ip))
            {
                _PrinterAlertDatas.Add(ip, new Dictionary<string, PrtAlert>());
                foreach (var item in newDatas)
                {
                    newAlert.Add(item.Value);
                }
                return true;
            }
            // For a known address, true means at least one alert had no match in the previous
            // run's set.
            foreach (var newData in newDatas.Keys)
            {
                if (CompareAlert(newDatas[newData], ip))
                {
                    newAlert.Add(newDatas[newData]);
                    isNeedAdd = true;
                }
            }
            return isNeedAdd;
        }

        /// <summary>
        /// Matches on code and description together and ignores record id and the other fields. An
        /// alert that keeps both but moves to another record id is therefore not new, while one
        /// whose description text changes is.
        /// </summary>
        private bool CompareAlert(PrtAlert newAlert, string ip)
        {
            foreach (var item in _PrinterAlertDatas[ip].Values)
            {
                if (item.prtAlertCode == newAlert.prtAlertCode && item.prtAlertDescription == newAlert.prtAlertDescription)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the input and removes from the copy while iterating the original. Enum fields
        /// match either their enum name or their integer value; the description matches only as an
        /// exact, case-sensitive string; int fields match their decimal text. Example:
        /// AlertGroupIndex → ["2"] removes every alert whose prtAlertGroupIndex is 2. Element names
        /// not listed in the switch are ignored, and a second Remove of the same key does nothing.
        /// </summary>
        private Dictionary<string, PrtAlert> DeleteNoUseData(Dictionary<string, PrtAlert> datas)
        {
            Dictionary<string, PrtAlert> newDatas = new Dictionary<string, PrtAlert>();
            foreach (var item in datas)
            {
                newDatas.Add(item.Key, item.Value);
            }
            if (NoUserAlerts != null)
            {
                foreach (var item in NoUserAlerts.Keys)
                {
                    foreach (var prt in datas.Keys)
                    {
                        switch (item)
                        {
                            case "AlertCode":
                                foreach (var code in NoUserAlerts[item])
                                {
                                    if (datas[prt].prtAlertCode.ToString() == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                    if (((int)datas[prt].prtAlertCode).ToString() == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                }
                                break;
                            case "AlertDescription":
                                foreach (var code in NoUserAlerts[item])
                                {
                                    if (datas[prt].prtAlertDescription == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                }
                                break;
                            case "AlertGroup":
                                foreach (var code in NoUserAlerts[item])
                                {
                                    if (datas[prt].prtAlertGroup.ToString() == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                    if (((int)datas[prt].prtAlertGroup).ToString() == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                }
                                break;
                            case "AlertGroupIndex":
                                foreach (var code in NoUserAlerts[item])
                                {
                                    if (datas[prt].prtAlertGroupIndex.ToString() == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                }
                                break;
                            case "AlertIndex":
                                foreach (var code in NoUserAlerts[item])
                                {
                                    if (datas[prt].prtAlertIndex.ToString() == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                }
                                break;
                            case "AlertLocation":
                                foreach (var code in NoUserAlerts[item])
                                {
                                    if (datas[prt].prtAlertLocation.ToString() == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                }
                                break;
                            case "AlertSeverityLevel":
                                foreach (var code in NoUserAlerts[item])
                                {
                                    if (datas[prt].prtAlertSeverityLevel.ToString() == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                    if (((int)datas[prt].prtAlertSeverityLevel).ToString() == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                }
                                break;
                            case "AlertTraningLevel":
                                foreach (var code in NoUserAlerts[item])
                                {
                                    if (datas[prt].prtAlertTraningLevel.ToString() == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                    if (((int)datas[prt].prtAlertTraningLevel).ToString() == code)
                                    {
                                        newDatas.Remove(prt);
                                        break;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            return newDatas;
        }

        /// <summary>
        /// 获取数据项类型ID
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetTypeId(string key)
        {
            // Example: key "1.3.6.1.2.1.43.18.1.1.8.1.5" leaves ".8.1.5". Split('.') gives "",
            // "8", "1", "5", so index 1 returns the column "8".
            var data = key.Substring(AlertOid.Length, key.Length - AlertOid.Length);
            return data.Split('.')[1];
        }


        /// <summary>
        /// 获取数据的ID
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetRecordId(string key)
        {
            // For the same key ".8.1.5", the last segment "5" is the record id that groups all
            // columns of one alert.
            var data = key.Substring(AlertOid.Length, key.Length - AlertOid.Length);
            var array = data.Split('.');
            return array[array.Length - 1];
        }

        /// <summary>
        /// 转为业务功能的预警对象
        /// </summary>
        /// <param name="alert"></param>
        /// <returns></returns>
        private PrinterAlertModel ConvertPrtAlert(PrtAlert alert, int printId)
        {
            // Enum fields are sent as their integer values, and the printer id links the alert to
            // its printer on the server.
            PrinterAlertModel model = new PrinterAlertModel()
            {
                PrinterId = printId,
                prtAlertCode = (int)alert.prtAlertCode,
                prtAlertDescription = alert.prtAlertDescription,
                prtAlertGroup = (int)alert.prtAlertGroup,
                prtAlertGroupIndex = alert.prtAlertGroupIndex,
                prtAlertIndex = alert.prtAlertIndex,
                prtAlertLocation = alert.prtAlertLocation,
                prtAlertSeverityLevel = (int)alert.prtAlertSeverityLevel,
                prtAlertTime = alert.prtAlertTime,
                prtAlertTraningLevel = (int)alert.prtAlertTraningLevel
            };
            return model;

        }



    }
}
