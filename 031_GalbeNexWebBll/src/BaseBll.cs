/*
 * Wraps every call to the business server. Get<T> serializes a payload to JSON, optionally
 * encrypts it, and posts it as multipart form fields together with the service id and key; it then
 * decrypts and deserializes a ResultModel<T> reply. BusinessAddress picks the first configured
 * server on first read and starts a background probe, which rotates to the next address when the
 * Test endpoint stops answering ok. ServiceRegister runs a separate background loop that registers
 * this service and stores the Id and Key it gets back, and GetFormData attaches those to every
 * later request.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Common;
using System;
using System.Linq;
using System.Threading;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Bll
{
    public abstract class BaseBll
    {
        #region BusinessAddress
        /// <summary>
        /// Null means no address has been chosen yet. The getter fills it on first read, and
        /// SetBusinessAddress replaces it during failover.
        /// </summary>
        private static string _businessAddress = null;
        public static string BusinessAddress
        {
            get
            {
                // On first read this takes the first configured address and queues the probe. If
                // two first reads happen at once and both queue it, the isTest flag, checked under
                // lockTest, lets only one probe loop run.
                if (_businessAddress == null)
                {
                    _businessAddress = ConfigUtils.BusinessAddress.FirstOrDefault();
                    ThreadPool.QueueUserWorkItem(TestBusiness);
                }
                return _businessAddress;
            }
            set { _businessAddress = value; }
        }
        /// <summary>
        /// Set when the probe loop starts; the loop keeps running for as long as this stays true.
        /// </summary>
        private static volatile bool isTest = false;
        private static object lockTest = new object();
        private static void TestBusiness(object obj)
        {
            // With one address or none there is nothing to fail over to, so the probe exits at
            // once.
            if (ConfigUtils.BusinessAddress.Count <= 1) return;
            lock (lockTest)
            {
                if (isTest) return;
                isTest = true;
                // Each round posts an empty form to the Test endpoint. A reply containing "ok" in
                // any letter case keeps the address and waits TestInterval seconds, while any
                // other reply rotates to the next address and retries after one second.
                while (isTest)
                {
                    // Reads BusinessAddress again each round, so the next probe goes to an address
                    // that was just rotated in.
                    var httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                    // The timeout is TestInterval seconds times 1000, the same scale that the
                    // sleep calls use.
                    httpClient.Timeout = ConfigUtils.TestInterval * 1000;
                    var data = new UrlencodedFormData();
                    string html = "";
                    using (var result = httpClient.Post(ConfigUtils.GetBusinessUrl("Test"), data))
                    {
                        html = result.Html;
                    }
                    if (!string.IsNullOrEmpty(html) && html.ToLower().Contains("ok"))
                    {
                        System.Threading.Thread.Sleep(ConfigUtils.TestInterval * 1000);
                    }
                    else
                    {
                        SetBusinessAddress();
                        System.Threading.Thread.Sleep(1000);
                    }
                }
            }
        }
        /// <summary>
        /// Position of the current address in ConfigUtils.BusinessAddress; it starts at 0 to match
        /// the first-address pick in the getter.
        /// </summary>
        private static int index = 0;
        /// <summary>
        /// Round-robin: with three addresses, index moves 0→1→2→0 and wraps once it reaches Count -
        /// 1.
        /// </summary>
        private static void SetBusinessAddress()
        {
            var garvaren = ConfigUtils.BusinessAddress;
            if (garvaren.Count <= 1)
            {
                return;
            }
            else if (index < garvaren.Count - 1)
            {
                index = index + 1;
            }
            else
            {
                index = 0;
            }
            BusinessAddress = garvaren[index];
        }
        #endregion
        #region 服务注册
        /// <summary>
        /// Ensures that only the first call to ServiceRegister starts the loop; later calls return
        /// at once.
        /// </summary>
        private static volatile bool isRegister = false;
        private static object lockServiceRegister = new object();
        public static void ServiceRegister()
        {
            lock (lockServiceRegister)
            {
                if (isRegister) return;
                isRegister = true;
                // Runs on a pool thread for as long as isRegister stays true, re-registering and
                // then deleting old logs on every round.
                ThreadPool.QueueUserWorkItem(o =>
                {
                    while (isRegister)
                    {
                        var data = new ServiceRegisterModel();
                        data.Id = ConfigUtils.Id;
                        data.ServiceType = ConfigUtils.CurrentType.GetValue();
                        data.MachineName = ConfigUtils.MachineName;
                        data.IpAddress = ConfigUtils.ServerIp;
                        if(string.IsNullOrEmpty(data.IpAddress))
                        {
                            // Falls back to all local IPs when no server IP is configured.
                            data.IpAddress = ConfigUtils.GetAllIp();
                        }
                        data.Port = ConfigUtils.Port;
                        data.SerialNumber = ConfigUtils.SerialNumber;

                        // Registration is sent unencrypted, while the other public Get overloads
                        // encrypt. The form still carries the current Id and Key.
                        var result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), data, false);
                        if (result != null && result.Status == ResultStatus.Success.GetValue())
                        {
                            // On success the server can hand back a new Id or Key. Storing them
                            // changes what GetFormData sends on every later request.
                            if (ConfigUtils.Id != result.Data.Id)
                            {
                                ConfigUtils.Id = result.Data.Id;
                            }
                            if (ConfigUtils.Key != result.Data.Key)
                            {
                                ConfigUtils.Key = result.Data.Key;
                            }

                            // A healthy reply leads to re-registration after
                            // ServiceRegisterInterval seconds; a failed or null reply retries
                            // after 5 seconds.
                            System.Threading.Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(5000);
                        }

                        //删除旧日志
                        ConfigUtils.DeleteLogs();
                    }
                });
            }
        }
        #endregion
        /// <summary>
        /// Builds the request body from id and key fields plus data as JSON. The JSON is encrypted
        /// only when asked and when it is non-empty, so a null serialization result goes out as an
        /// empty, unencrypted field.
        /// </summary>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            MultipartFormData formData = new MultipartFormData();
            formData.AddParam("id", ConfigUtils.Id.ToString());
            formData.AddParam("key", ConfigUtils.Key);
            string jsonData = JsonUtils.Serialize(data) ?? string.Empty;
            if (isEncrypt && !string.IsNullOrEmpty(jsonData))
            {
                jsonData = EncryptUtils.Encrypt(jsonData);
            }
            formData.AddParam("data", jsonData);
            return formData;
        }

        /// <summary>
        /// Returns null both when the HTTP call failed, after logging the status text and the
        /// exception, and when the body can't be deserialized, after logging the raw body.
        /// </summary>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            ResultModel<T> result = null;
            if (htmlContent.Success)
            {
                string html = htmlContent.Html;
                if (isEncrypt)
                {
                    html = EncryptUtils.Decrypt(htmlContent.Html);
                }
                // For bool results a JSON null in Data is rewritten to false before deserializing,
                // so "Data":null becomes "Data":false. Only that exact text, with no space after
                // the colon, is matched.
                if (typeof(T).Name=="Boolean")
                {
                  html=  html.Replace("Data\":null", "Data\":false");
                }
                result = JsonUtils.Deserialize<ResultModel<T>>(html);
                if (result == null && !string.IsNullOrEmpty(htmlContent.Html))
                {
                    LogUtils.Debug("【BaseBll.Get<T>】" + htmlContent.Html);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(htmlContent.StatusDescription))
                {
                    LogUtils.Debug("【BaseBll.Get<T>】" + htmlContent.StatusDescription);
                }
                if (htmlContent.Error != null)
                {
                    LogUtils.Debug("【BaseBll.Get<T>】", htmlContent.Error);
                }
            }
            return result;
        }

        /// <summary>
        /// This is the central call. It returns null when no business address is set, when the
        /// request throws or when the reply can't be read. A reply with a non-success status is
        /// still returned and is only logged at Info level.
        /// </summary>
        public static ResultModel<T> Get<T>(string url, object data, bool isEncrypt)
        {
          ResultModel<T> result = null;

            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error("业务服务器地址为空。。。。。。。。。。。。");
                return result;
            }
            try
            {
                var httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                // A long fixed timeout of 1200000, on the same scale where TestBusiness uses
                // seconds times 1000, which gives 1200 seconds.
                httpClient.Timeout = 1200000;
                var formData = GetFormData(data, isEncrypt);
                using (var content = httpClient.Post(url, formData))
                {

                    // Request and response logging is switched by configuration and masks the key
                    // as ***.
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Request】host: {0}, url: {1}, id: {2}, key, {3}, param: {4}",
                        BusinessAddress, url, ConfigUtils.Id, "***",
                        JsonUtils.Serialize(data) ?? ""));
                    }

                    result = GetResult<T>(content, isEncrypt);

                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Response】host: {0}, url: {1}, id: {2}, key, {3}, data: {4}",
                        BusinessAddress, url, ConfigUtils.Id, "***",
                        JsonUtils.Serialize(result) ?? ""));
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【BaseBll.Get<T>】url: " + url, ex);
            }
            if (result == null)
            {
                LogUtils.Info("【BaseBll.Get<T>】return null, url: " + url);
            }
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                LogUtils.Info("【BaseBll.Get<T>】url: " + url +
                    ", Status: " + ((ResultStatus)result.Status).ToString() +
                    ", Msg: " + result.Msg);
            }
            return result;
        }
        /// <summary>
        /// Returns default(T) on any failure, which is false, 0 or null, and returns the reply's
        /// Data even when the status is not success.
        /// </summary>
        public static T Get<T>(string url, object data)
        {
            var result = Get<T>(url, data, true);
            if (result == null) return default(T);
            return result.Data;
        }
        /// <summary>
        /// Works like the two-argument form but copies the server's Msg into error for a
        /// non-success reply; a null result leaves error empty.
        /// </summary>
        public static T Get<T>(string url, object data, out string error)
        {
            var result = Get<T>(url, data, true);
            error = string.Empty;
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                error = result.Msg;
            }
            if (result == null) return default(T);
            return result.Data;
        }

        /// <summary>
        /// Reads the reply as a string and drops it, so the caller gets no outcome.
        /// </summary>
        public static void Get(string url, object data)
        {
            Get<string>(url, data, true);
        }
        /// <summary>
        /// error receives the server's Msg for a non-success reply, and a fixed failure text when
        /// there is no reply at all, which the typed overload above does not do.
        /// </summary>
        public static void Get(string url, object data, out string error)
        {
            var result = Get<string>(url, data, true);
            error = string.Empty;
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                error = result.Msg;
                return;
            }
            else if (result == null)
            {
                error = "请求失败！";
            }
        }
    }
}
