using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using System;
using System.Linq;
using System.Threading;

namespace GalbeNex.OCRService
{
    public abstract class BaseBll
    {
        private static string _businessAddress = null;
        private static bool isTest = false;
        /// <summary>
        /// Position of the current address in ConfigUtils.BusinessAddress. It starts at 0, matching
        /// the first address the getter picks.
        /// </summary>
        private static int index = 0;

        public static string BusinessAddress
        {
            get
            {
                // On first use this picks the first configured address and starts the health-check
                // loop. With no addresses configured, FirstOrDefault gives null, so this branch
                // runs again on every access and returns null.
                if (_businessAddress == null)
                {
                    _businessAddress = ConfigUtils.BusinessAddress.FirstOrDefault();
                    System.Threading.ThreadPool.QueueUserWorkItem(TestBusiness);
                }
                return _businessAddress;
            }
            set
            {
                _businessAddress = value;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. With a single address it returns at once, and isTest stops
        /// a second queued call from starting another loop.
        /// </summary>
        private static void TestBusiness(object obj)
        {
            if (ConfigUtils.BusinessAddress.Count > 1)
            {
                if (isTest) return;
                isTest = true;
                while (isTest)
                {
                    var client = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                    // TestInterval is in seconds, so the default 20 becomes a 20000 ms timeout and
                    // also a 20-second pause between successful checks.
                    client.Timeout = ConfigUtils.TestInterval * 1000;
                    var formData = new UrlencodedFormData();
                    var html = string.Empty;
                    using (var response = client.Post(ConfigUtils.GetBusinessUrl("Test"), formData))
                    {
                        html = response.Html;
                    }
                    // Any response containing "ok", in any letter case, counts as healthy. An
                    // empty or different reply moves to the next address and checks again after
                    // one second.
                    if (!string.IsNullOrEmpty(html) && html.ToLower().Contains("ok"))
                    {
                        Thread.Sleep(ConfigUtils.TestInterval * 1000);
                        continue;
                    }
                    SetBusinessAddress();
                    Thread.Sleep(1000);
                }
            }
        }

        private static void SetBusinessAddress()
        {
            var list = ConfigUtils.BusinessAddress;
            if (list.Count > 1)
            {
                // Round-robin with wrap-around: with three addresses, index 0 goes to 1, 1 goes to
                // 2 and 2 goes back to 0.
                index = index < list.Count - 1 ? index + 1 : 0;
                BusinessAddress = list[index];
            }
        }

        #region 服务器注册
        private static volatile bool isRegister = false;
        private static object lockRegister = new object();
        /// <summary>
        /// The lock and isRegister start the registration loop at most once per process, and later
        /// calls return at once. Since isRegister stays true, the loop runs for the life of the
        /// process.
        /// </summary>
        public static void ServiceRegister()
        {
            lock (lockRegister)
            {
                if (isRegister)
                {
                    return;
                }
                isRegister = true;
                System.Threading.ThreadPool.QueueUserWorkItem(o =>
                {
                    while (isRegister)
                    {
                        var model = new ServiceRegisterModel();
                        model.Id = ConfigUtils.Id;
                        model.ServiceType = (int)ConfigUtils.CurrentType;
                        model.MachineName = ConfigUtils.MachineName;
                        model.IpAddress = ConfigUtils.ServerIp;
                        // When ServerIp is not set it is empty, so all local non-loopback IPv4
                        // addresses are sent instead, joined by semicolons.
                        if (string.IsNullOrEmpty(model.IpAddress))
                        {
                            model.IpAddress = ConfigUtils.GetAllIp();
                        }
                        model.Port = ConfigUtils.Port;
                        model.SerialNumber = ConfigUtils.SerialNumber;
                        // Sent with isEncrypt false, so the data field is plain JSON and the reply
                        // is parsed without decryption.
                        var result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), model, false);
                        if (result != null && result.Status == ResultStatusExtension.GetValue(ResultStatus.OK))
                        {
                            // Id and Key are written only when they differ, because their setters
                            // also save Config.xml.
                            if (ConfigUtils.Id != result.Data.Id)
                            {
                                ConfigUtils.Id = result.Data.Id;
                            }
                            if (ConfigUtils.Key != result.Data.Key)
                            {
                                ConfigUtils.Key = result.Data.Key;
                            }
                            // After success the loop waits ServiceRegisterInterval seconds (60 by
                            // default). A failed or non-OK reply retries after 5 seconds. Old logs
                            // are deleted after every attempt either way.
                            Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                        {
                            Thread.Sleep(5000);
                        }
                        ConfigUtils.DeleteLogs();
                    }
                });
            }
        }
        #endregion

        /// <summary>
        /// Builds the POST body. A null serialization becomes an empty data field, and an empty
        /// string is never encrypted.
        /// </summary>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            var formData = new MultipartFormData();
            formData.AddParam("id", ConfigUtils.Id.ToString());
            formData.AddParam("key", ConfigUtils.Key);
            var dataStr = JsonUtils.Serialize(data) ?? string.Empty;
            if (isEncrypt && !string.IsNullOrEmpty(dataStr))
            {
                dataStr = EncryptUtils.Encrypt(dataStr);
            }
            formData.AddParam("data", dataStr);
            return formData;
        }

        /// <summary>
        /// On a transport failure this logs the status text and exception and returns null. On
        /// success the body is decrypted first when requested, then parsed as ResultModel&lt;T&gt;.
        /// </summary>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            ResultModel<T> result = null;
            if (htmlContent.Success)
            {
                var dataStr = htmlContent.Html;
                if (isEncrypt)
                {
                    dataStr = EncryptUtils.Decrypt(htmlContent.Html);
                }
                result = JsonUtils.Deserialize<ResultModel<T>>(dataStr);
            }
            else
            {
                if (!string.IsNullOrEmpty(htmlContent.StatusDescription))
                {
                    LogUtils.Debug(string.Format("【BaseBll.Get<T>】{0}", htmlContent.StatusDescription), true);
                }
                if (htmlContent.Error != null)
                {
                    LogUtils.Debug("【BaseBll.Get<T>】", htmlContent.Error, true);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null when no address is known, the request throws or the HTTP call fails. A
        /// non-OK status is logged, but the result is still returned, so callers must check Status
        /// themselves.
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
                var client = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                var formData = GetFormData(data, isEncrypt);
                using (var response = client.Post(url, formData))
                {
                    result = GetResult<T>(response, isEncrypt);
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【BaseBll.Get<T>】url: " + url, ex, true);
            }
            if (result != null && result.Status != ResultStatusExtension.GetValue(ResultStatus.OK))
            {
                LogUtils.Debug("【BaseBll.Get<T>】url: " + url + ", Status: " + ((ResultStatus)result.Status).ToString() + ", Msg: " + result.Msg, true);
            }
            return result;
        }


        /// <summary>
        /// Sends an encrypted request and returns only Data, or default(T) when there is no result.
        /// A non-OK result still returns its Data.
        /// </summary>
        public static T Get<T>(string url, object data)
        {
            var result = Get<T>(url, data, true);
            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }

        /// <summary>
        /// Same as the overload above, plus error. Error holds the server's Msg for a non-OK
        /// status, a fixed request-error message when there is no result, and is empty otherwise.
        /// </summary>
        public static T Get<T>(string url, object data, out string error)
        {
            var result = Get<T>(url, data, true);
            error = string.Empty;
            if (result != null && result.Status != ResultStatusExtension.GetValue(ResultStatus.OK))
            {
                error = result.Msg;
            }
            else if (result == null)
            {
                error = "请求错误！";
            }
            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }

        /// <summary>
        /// True only when a result arrived with status OK.
        /// </summary>
        public static bool Get(string url, object data)
        {
            var result = Get<string>(url, data, true);
            if (result == null)
            {
                return false;
            }
            return result.Status == ResultStatusExtension.GetValue(ResultStatus.OK);
        }

        /// <summary>
        /// Fills error by the same rules as the generic overload and discards the data.
        /// </summary>
        public static void Get(string url, object data, out string error)
        {
            var result = Get<string>(url, data, true);
            error = string.Empty;
            if (result != null && result.Status != ResultStatusExtension.GetValue(ResultStatus.OK))
            {
                error = result.Msg;
            }
            else if (result == null)
            {
                error = "请求错误！";
            }
        }


    }
}
