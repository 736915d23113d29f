/*
 * Shared base for the log service's business classes. It picks a business server address from
 * configuration, posts form data to that server and turns the reply into a ResultModel. The first
 * read of BusinessAddress takes the first configured address and queues a background test. When
 * more than one address is configured, that test polls the Test URL and moves to the next address
 * in turn whenever the reply lacks "ok". ServiceRegister starts a separate loop that keeps
 * registering this service, stores the Id and Key it gets back, and prunes old logs. The Get
 * overloads all funnel into Get<T>(url, data, isEncrypt), which builds the form with GetFormData
 * and reads the reply with GetResult.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Logs.Common;
using GalbeNex.Logs.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web;

namespace GalbeNex.Logs.Bll
{
    /// <summary>BLL基类</summary>
    public abstract class BaseBll
    {
        /// <summary>
        /// Null until first read; the getter then fills it and starts the connection test, so a
        /// value assigned through the setter before any read skips both.
        /// </summary>
        private static string _businessAddress = null;

        /// <summary>业务服务器地址</summary>
        public static string BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    // FirstOrDefault yields null when no address is configured, so later reads
                    // come back into this branch and queue another test, and Get<T> logs an error
                    // and returns null.
                    _businessAddress = ConfigUtils.BusinessAddress.FirstOrDefault();

                    // 启动业务服务器连接测试
                    ThreadPool.QueueUserWorkItem(TestBusiness);
                }
                return _businessAddress;
            }
            set
            {
                _businessAddress = value;
            }
        }

        /// <summary>业务服务器连接测试</summary>
        private static void TestBusiness(object obj)
        {
            // With a single address there is nothing to switch to, so no polling loop runs.
            if (ConfigUtils.BusinessAddress.Count > 1)
            {
                // isTest keeps a second queued test from starting another polling loop while one
                // is already running.
                if (isTest)
                {
                    return;
                }
                isTest = true;
                while (isTest && Thread.CurrentThread.IsAlive)
                {
                    // The client is built from the current BusinessAddress on each pass, so after
                    // a switch the next probe goes to the new address.
                    HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                    // Uses the same value as the healthy sleep below, TestInterval times 1000; an
                    // interval of 30 gives 30000.
                    httpClient.Timeout = ConfigUtils.TestInterval * 1000;
                    UrlencodedFormData data = new UrlencodedFormData();
                    string htmlContent = "";
                    using (HtmlContent htmlResult = httpClient.Post(ConfigUtils.GetBusinessUrl("Test"), data))
                    {
                        htmlContent = htmlResult.Html;
                    }
                    // The match is on the lowercased body, so any reply containing "ok" in any
                    // case counts as healthy, while an empty body counts as a failure.
                    if (!string.IsNullOrEmpty(htmlContent) && htmlContent.ToLower().Contains("ok"))
                    {
                        Thread.Sleep(ConfigUtils.TestInterval * 1000);
                    }
                    else
                    {
                        // 切換備援地址
                        SetBusinessAddress();
                        // After a switch the next probe comes after one second instead of a full
                        // interval, so an unreachable backup is left quickly too.
                        Thread.Sleep(1000);
                    }
                }
                isTest = false;
            }
        }
        private static bool isTest = false;
        /// <summary>
        /// Position of the active address in the configured list; it starts at 0 to match the
        /// FirstOrDefault choice.
        /// </summary>
        private static int index = 0;

        /// <summary>設置當前地址</summary>
        private static void SetBusinessAddress()
        {
            List<string> addresses = ConfigUtils.BusinessAddress;
            if (addresses.Count > 1)
            {
                // Wraps round: with three addresses the index goes 0, 1, 2, 0, and each step goes
                // through the public setter.
                index = index < addresses.Count - 1 ? index + 1 : 0;
                BusinessAddress = addresses[index];
            }
        }

        /// <summary>注册状态</summary>
        private static volatile bool isRegister = false;
        private static object lockRegister = new object();
        /// <summary>服务注册</summary>
        public static void ServiceRegister()
        {
            // The lock and the flag together make sure only one registration loop is queued,
            // however many callers run this.
            lock (lockRegister)
            {
                if (isRegister)
                {
                    return;
                }
                isRegister = true;
                ThreadPool.QueueUserWorkItem((o) =>
                {
                    while (isRegister)
                    {
                        ServiceRegisterModel model = new ServiceRegisterModel();
                        model.Id = ConfigUtils.Id;
                        model.ServiceType = ConfigUtils.CurrentType.GetValue();
                        model.MachineName = ConfigUtils.MachineName;
                        model.IpAddress = ConfigUtils.ServerIp;
                        // Falls back to ConfigUtils.GetAllIp when no server IP is configured.
                        if (string.IsNullOrEmpty(model.IpAddress))
                        {
                            model.IpAddress = ConfigUtils.GetAllIp();
                        }
                        model.Port = ConfigUtils.Port;
                        model.SerialNumber = ConfigUtils.SerialNumber;
                        // Sent with isEncrypt false, so the data field and the reply are plain
                        // JSON; the id and key fields carry whatever ConfigUtils holds at that
                        // moment.
                        ResultModel<ServiceIdKeyModel> result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), model, false);
                        if (result != null && result.Status == ResultStatus.Ok.GetValue())
                        {
                            // The Id and Key from the server replace the local ones, and
                            // GetFormData sends them with every later request.
                            if (ConfigUtils.Id != result.Data.Id)
                            {
                                ConfigUtils.Id = result.Data.Id;
                            }
                            if (ConfigUtils.Key != result.Data.Key)
                            {
                                ConfigUtils.Key = result.Data.Key;
                            }
                            // On success the loop waits the configured interval in seconds; on a
                            // failure or no reply it retries after five seconds.
                            Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                        {
                            Thread.Sleep(5000);
                        }
                        // Log cleanup runs once per round whether or not registration succeeded.
                        ConfigUtils.DeleteLogs();
                        ConfigUtils.DeleteLogDbFile();
                    }
                });
            }
        }

        /// <summary>处理提交数据</summary>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            // Every request carries the same three fields: id, key and data.
            MultipartFormData formData = new MultipartFormData();
            formData.AddParam("id", ConfigUtils.Id.ToString());
            formData.AddParam("key", ConfigUtils.Key);
            // A null serialization becomes an empty string, which is sent as it is and never
            // encrypted.
            string content = JsonUtils.Serialize(data) ?? string.Empty;
            if (isEncrypt && !string.IsNullOrEmpty(content))
            {
                content = EncryptUtils.Encrypt(content);
            }
            formData.AddParam("data", content);
            return formData;
        }

        /// <summary>处理结果</summary>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            ResultModel<T> result = null;
            // On a failed response the status description and the error are logged at debug level
            // and null is returned.
            if (htmlContent.Success)
            {
                string jsonData = htmlContent.Html;
                if (isEncrypt)
                {
                    // With encryption on, the whole reply body is decrypted before JSON parsing,
                    // so request and reply must share the EncryptUtils scheme.
                    jsonData = EncryptUtils.Decrypt(htmlContent.Html);
                }
                result = JsonUtils.Deserialize<ResultModel<T>>(jsonData);
            }
            else
            {
                if (!string.IsNullOrEmpty(htmlContent.StatusDescription))
                {
                    LogUtils.Debug("【BaseBll.Get<T>】" + htmlContent.StatusDescription, true);
                }
                if (htmlContent.Error != null)
                {
                    LogUtils.Debug("【BaseBll.Get<T>】", htmlContent.Error, true);
                }
            }
            return result;
        }

        /// <summary>获取数据</summary>
        public static ResultModel<T> Get<T>(string url, object data, bool isEncrypt)
        {
            // Reading BusinessAddress here also triggers the first-read setup described at the
            // field.
            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error("业务服务器地址为空。。。。。。。。。。。。", true);
                return null;
            }
            ResultModel<T> result = null;
            // Any exception while building, posting or parsing is logged and leaves result null.
            try
            {
                HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                MultipartFormData formData = GetFormData(data, isEncrypt);
                using (HtmlContent htmlContent = httpClient.Post(url, formData))
                {
                    result = GetResult<T>(htmlContent, isEncrypt);
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【BaseBll.Get<T>】url: " + url, ex, true);
            }
            // A non-Ok status is logged with its enum name and message but is still returned to
            // the caller.
            if (result != null && result.Status != ResultStatus.Ok.GetValue())
            {
                LogUtils.Debug("【BaseBll.Get<T>】url: " + url + ", Status: " + ((ResultStatus)result.Status).ToString() + ", Msg: " + result.Msg, true);
            }

            return result;
        }

        /// <summary>获取数据</summary>
        public static T Get<T>(string url, object data)
        {
            // Always encrypted; a null result gives default(T), while a non-Ok result still
            // returns its Data.
            ResultModel<T> result = Get<T>(url, data, true);
            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }
        /// <summary>获取数据</summary>
        public static T Get<T>(string url, object data, out string error)
        {
            ResultModel<T> result = Get<T>(url, data, true);
            error = string.Empty;
            // error stays empty both on success and on a null result, so only a status reported by
            // the server fills it.
            if (result != null && result.Status != ResultStatus.Ok.GetValue())
            {
                error = result.Msg;
            }
            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }

        /// <summary>获取数据</summary>
        public static bool Get(string url, object data)
        {
            // Reads the reply as ResultModel<string> and reports only whether the status is Ok; a
            // null result counts as false.
            ResultModel<string> result = Get<string>(url, data, true);
            if (result == null)
            {
                return false;
            }
            return result.Status == ResultStatus.Ok.GetValue();
        }
        /// <summary>获取数据</summary>
        public static bool Get(string url, object data, out string error)
        {
            ResultModel<string> result = Get<string>(url, data, true);
            error = string.Empty;
            // As in the overload above, but a non-Ok reply also copies its Msg into error; a null
            // result leaves error empty.
            if (result != null && result.Status != ResultStatus.Ok.GetValue())
            {
                error = result.Msg;
            }
            if (result == null)
            {
                return false;
            }
            return result.Status == ResultStatus.Ok.GetValue();
        }
    }
}
