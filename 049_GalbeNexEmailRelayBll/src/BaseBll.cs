using System;
using CSR.HttpClients;
using CSR.Common;
using CSR.Logs;
using System.Threading;
using GalbeNex.Business.DTO;
using System.Linq;
using System.Net.Sockets;
using GalbeNex.EmailRelay.Common;
using GalbeNex.Business.Enums;

namespace GalbeNex.EmailRelay.Bll
{
    public abstract class BaseBll
    {
        /// <summary>
        /// Null means no address has been chosen yet, and the getter fills it on first read.
        /// </summary>
        private static string _businessAddress = null;
        public static string BusinessAddress
        {
            get
            {
                // If ConfigUtils.BusinessAddress is empty, FirstOrDefault leaves this null. Every
                // later read then retries and queues another TestBusiness, which returns at once
                // for lists of one or fewer entries.
                if (_businessAddress == null)
                {
                    _businessAddress = ConfigUtils.BusinessAddress.FirstOrDefault();
                    ThreadPool.QueueUserWorkItem(TestBusiness);
                }
                return _businessAddress;
            }
            // SetBusinessAddress switches servers through this setter, and all later requests and
            // health checks use the new value.
            set { _businessAddress = value; }
        }

        private static bool isTest = false;
        private static void TestBusiness(object obj)
        {
            // With one address or none there is nothing to fail over to, so no polling loop is
            // started.
            if (ConfigUtils.BusinessAddress.Count <= 1)
                return;
            // This flag makes a second queued call return instead of running a parallel polling
            // loop.
            if (isTest)
                return;
            isTest = true;
            while (isTest)
            {
                var http = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                // The same TestInterval seconds serve as the request timeout and as the pause
                // between healthy checks. For example, TestInterval 5 gives a 5000 ms timeout and
                // then a 5 s sleep.
                http.Timeout = ConfigUtils.TestInterval * 1000;
                var fd = new UrlencodedFormData();
                string html = "";
                using (var res = http.Post(ConfigUtils.GetBusinessUrl("Test"), fd))
                {
                    html = res.Html;
                }
                // Any reply whose lowercased text contains "ok" counts as healthy. An empty body
                // from a failed request, or any other text, moves to the next address and rechecks
                // after one second.
                if (!string.IsNullOrEmpty(html) && html.ToLower().Contains("ok"))
                {
                    Thread.Sleep(ConfigUtils.TestInterval * 1000);
                    continue;
                }
                SetBusinessAddress();
                Thread.Sleep(1000);
            }

        }

        /// <summary>
        /// Rotates round-robin over the configured list, starting from index 0, the same entry the
        /// getter picked first. With 3 addresses, index goes 0→1→2→0.
        /// </summary>
        private static void SetBusinessAddress()
        {
            var addressList = ConfigUtils.BusinessAddress;
            if (addressList.Count <= 1)
                return;
            index = index < addressList.Count - 1 ? index + 1 : 0;
            BusinessAddress = addressList[index];
        }

        /// <summary>
        /// Starts the registration loop at most once while isRegister is true; lockRegister keeps
        /// concurrent callers from queuing two loops. After StopRegister, the loop ends at the end
        /// of its current pass, and a later call can start a new one.
        /// </summary>
        public static void ServiceRegister()
        {
            lock (lockRegister)
            {
                if (isRegister)
                    return;
                isRegister = true;
                ThreadPool.QueueUserWorkItem((o => {
                    while (isRegister)
                    {
                        var data = new ServiceRegisterModel();
                        data.Id = ConfigUtils.Id;
                        data.ServiceType = ServiceTypeExtension.GetValue(ConfigUtils.CurrentType);
                        data.MachineName = ConfigUtils.MachineName;
                        data.IpAddress = ConfigUtils.ServerIp;
                        // When no ServerIp is configured, the addresses from ConfigUtils.GetAllIp
                        // are reported instead.
                        if (string.IsNullOrEmpty(data.IpAddress))
                        {
                            data.IpAddress = ConfigUtils.GetAllIp();
                        }
                        data.Port = ConfigUtils.Port;
                        data.SerialNumber = ConfigUtils.SerialNumber;
                        // Sent with isEncrypt false, so the data field is plain JSON, unlike every
                        // other Get overload in this class, which encrypts.
                        var result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), data, false);
                        if (result != null && result.Status == ResultStatus.Success.GetValue())
                        {
                            // The server-assigned Id and Key are stored in ConfigUtils, and
                            // GetFormData attaches them to every later request.
                            if (ConfigUtils.Id != result.Data.Id)
                            {
                                ConfigUtils.Id = result.Data.Id;
                            }
                            if (ConfigUtils.Key != result.Data.Key)
                            {
                                ConfigUtils.Key = result.Data.Key;
                            }
                            // After a success, the loop waits ServiceRegisterInterval seconds.
                            // After a null or non-success result it retries in 3 s. Both paths
                            // then run ConfigUtils.DeleteLogs.
                            Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                        {
                            Thread.Sleep(3 * 1000);
                        }
                        ConfigUtils.DeleteLogs();
                    }
                }));
            }
        }

        public static void StopRegister()
        {
            isRegister = false;
        }

        /// <summary>
        /// Volatile, so the pool thread running the registration loop sees the false written by
        /// StopRegister.
        /// </summary>
        private static volatile bool isRegister = false;
        private static int index = 0;
        private static object lockRegister = new object();

        /// <summary>
        /// Produces the three form fields id, key and data. A null serialisation becomes an empty
        /// string, and an empty string is sent without encryption.
        /// </summary>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            var fd = new MultipartFormData();
            fd.AddParam("id", ConfigUtils.Id.ToString());
            fd.AddParam("key", ConfigUtils.Key);
            string conData = JsonUtils.Serialize(data) ?? string.Empty;
            if (isEncrypt && !string.IsNullOrEmpty(conData))
            {
                conData = EncryptUtils.Encrypt(conData);
            }
            fd.AddParam("data", conData);
            return fd;
        }

        /// <summary>
        /// A successful HTTP reply is decrypted when isEncrypt is set, then deserialised. A failed
        /// reply only logs its status description and exception and yields null.
        /// </summary>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            ResultModel<T> result = null;
            if (htmlContent.Success)
            {
                string conData = htmlContent.Html;
                if (isEncrypt)
                {
                    conData = EncryptUtils.Decrypt(htmlContent.Html);
                }
                result = JsonUtils.Deserialize<ResultModel<T>>(conData);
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

        /// <summary>
        /// Returns null when no address is set, when the request throws, or when the HTTP call
        /// fails. A result with a non-success Status is still returned, after being logged. A new
        /// HttpClient is built for each call.
        /// </summary>
        public static ResultModel<T> Get<T>(string url, object data, bool isEncrypt)
        {
            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error("业务服务器地址为空。。。。。。。。。。。。", true);
                return null;
            }
            ResultModel<T> result = null;
            try
            {
                var http = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                var fd = GetFormData(data, isEncrypt);
                using (var htmlContent = http.Post(url, fd))
                {
                    if (ConfigUtils.IsRequstLog)
                    {
                        // The key is logged as "***" rather than its value.
                        LogUtils.Debug(string.Format("【Request】host: {0}, url: {1}, id: {2}, key, {3}, param: {4}",
                            BusinessAddress, url, ConfigUtils.Id, "***", JsonUtils.Serialize(data) ?? ""), true);
                    }
                    result = GetResult<T>(htmlContent, isEncrypt);
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Response】host: {0}, url: {1}, id: {2}, key, {3}, data: {4}",
                            BusinessAddress, url, ConfigUtils.Id, "***", JsonUtils.Serialize(result) ?? ""), true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【BaseBll.Get<T>】url: " + url, ex, true);
            }
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                LogUtils.Debug("【BaseBll.Get<T>】url: " + url + ", Status: " + ((ResultStatus)result.Status) + ", Msg: " + result.Msg, true);
            }
            return result;
        }

        /// <summary>
        /// Returns default(T) only when the result is null. A result with a non-success Status
        /// still yields its Data.
        /// </summary>
        public static T Get<T>(string url, object data)
        {
            var result = Get<T>(url, data, true);
            if (result == null)
                return default(T);
            return result.Data;
        }

        /// <summary>
        /// The error is set to the server's Msg only for a non-success Status. It stays empty when
        /// the call itself fails and default(T) is returned.
        /// </summary>
        public static T Get<T>(string url, object data, out string error)
        {
            var result = Get<T>(url, data, true);
            error = string.Empty;
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                error = result.Msg;
            }

            if (result == null)
                return default(T);
            return result.Data;
        }

        /// <summary>
        /// Uses string as the payload type because only Status decides the bool result.
        /// </summary>
        public static bool Get(string url, object data)
        {
            var result = Get<string>(url, data, true);
            if (result == null)
                return false;
            return result.Status == ResultStatus.Success.GetValue();
        }

        public static bool Get(string url, object data, out string error)
        {
            var result = Get<string>(url, data, true);
            error = string.Empty;
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                error = result.Msg;
            }
            if (result == null)
                return false;
            return result.Status == ResultStatus.Success.GetValue();
        }
    }
}
