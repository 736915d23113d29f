/*
 * Holds the HTTP plumbing that every business-logic class uses to call the business server, plus
 * two background loops. The first read of BusinessAddress takes the first configured address and
 * starts a health-check loop that moves to the next address whenever the test call fails.
 * ServiceRegister starts a separate loop that keeps registering this service and stores the Id and
 * Key the server returns. Every request goes through Get<T>(url, data, isEncrypt), which posts a
 * multipart form carrying the current Id, Key and JSON payload and parses a ResultModel<T>; the
 * other Get overloads unwrap that result or report its status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CSR.HttpClients;
using CSR.Logs;
using CSR.Common;
using GalbeNex.Drive.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Drive.Bll
{
    public abstract class BaseBll
    {
        /// <summary>
        /// Null until BusinessAddress is first read; after that, SetBusinessAddress replaces it
        /// when the health check fails.
        /// </summary>
        private static string _businessAddress = null;
        /// <summary>
        /// Set when TestBusiness starts looping, so later calls return at once; nothing in this
        /// class clears it, so the loop keeps running.
        /// </summary>
        private static bool isTest = false;
        /// <summary>
        /// Position in ConfigUtils.BusinessAddress of the address in use; SetBusinessAddress
        /// advances it cyclically.
        /// </summary>
        private static int index = 0;

        public static string BusinessAddress
        {
            get
            {
                // Only the first read does this: it takes the first configured address (null if
                // the list is empty) and queues the health check on the thread pool.
                if (_businessAddress == null)
                {
                    _businessAddress = ConfigUtils.BusinessAddress.FirstOrDefault();
                    ThreadPool.QueueUserWorkItem(TestBusiness);
                }
                return _businessAddress;
            }
            set { _businessAddress = value; }
        }

        private static void TestBusiness(object obj)
        {
            // With zero or one configured address there is nothing to fail over to, so no loop
            // runs.
            if (ConfigUtils.BusinessAddress.Count <= 1)
            {
                return;
            }

            if (isTest)
            {
                return;
            }
            isTest = true;

            // Each pass posts an empty form to the Test URL of the current address, with a timeout
            // of TestInterval seconds.
            while (isTest)
            {
                string resultHtml = string.Empty;
                HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                httpClient.Timeout = ConfigUtils.TestInterval * 1000;
                UrlencodedFormData viewData = new UrlencodedFormData();
                using (HtmlContent htmlContent = httpClient.Post(ConfigUtils.GetBusinessUrl("Test"), viewData))
                {
                    resultHtml = htmlContent.Html;
                }
                // A reply containing "ok" in any letter case counts as healthy and waits a full
                // interval; anything else, including an empty reply, switches to the next address
                // and checks again after one second.
                if (!string.IsNullOrEmpty(resultHtml) && resultHtml.ToLower().Contains("ok"))
                {
                    Thread.Sleep(ConfigUtils.TestInterval * 1000);
                }
                else
                {
                    SetBusinessAddress();
                    Thread.Sleep(1000);
                }
            }
        }

        private static void SetBusinessAddress()
        {
            List<string> lists = ConfigUtils.BusinessAddress;
            if (lists.Count > 1)
            {
                // Cyclic advance: with three addresses, index goes 0, 1, 2 and then back to 0. The
                // setter writes _businessAddress directly, so the health check is not restarted.
                index = index < lists.Count - 1 ? index + 1 : 0;
                BusinessAddress = lists[index];
            }
        }

        /// <summary>
        /// Read by the pool-thread loop and written under lockRegister; volatile makes the loop see
        /// the write.
        /// </summary>
        private static volatile bool isRegister = false;
        private static object lockRegister = new object();

        public static void ServiceRegister()
        {
            // The lock plus the flag ensure that repeated calls start only one registration loop.
            lock (lockRegister)
            {
                if (isRegister)
                {
                    return;
                }
                isRegister = true;
                ThreadPool.QueueUserWorkItem(o =>
                {
                    while (isRegister)
                    {
                        ServiceRegisterModel model = new ServiceRegisterModel()
                        {
                            Id = ConfigUtils.Id,
                            ServiceType = ConfigUtils.CurrentType.GetValue(),
                            MachineName = ConfigUtils.MachineName,
                            IpAddress = ConfigUtils.ServerIp,
                            Port = ConfigUtils.Port,
                            SerialNumber = ConfigUtils.SerialNumber
                        };
                        // When no server IP is configured, ConfigUtils.GetAllIp supplies the
                        // address that is sent.
                        if (string.IsNullOrEmpty(model.IpAddress))
                        {
                            model.IpAddress = ConfigUtils.GetAllIp();
                        }

                        // Registration goes out unencrypted, unlike the other Get overloads, which
                        // pass isEncrypt true.
                        ResultModel<ServiceIdKeyModel> result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), model, false);
                        // On success the returned Id and Key are stored, so every later request
                        // form carries them, and the next registration waits
                        // ServiceRegisterInterval seconds; failures retry after 5 seconds.
                        if (result != null && result.Status == ResultStatus.Success.GetValue())
                        {
                            if (ConfigUtils.Id != result.Data.Id)
                            {
                                ConfigUtils.Id = result.Data.Id;
                            }

                            if (ConfigUtils.Key != result.Data.Key)
                            {
                                ConfigUtils.Key = result.Data.Key;
                            }
                            Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                        {
                            Thread.Sleep(5 * 1000);
                        }
                        // Log cleanup runs once per pass, whether registration succeeded or not.
                        ConfigUtils.DeleteLogs();
                    }
                });
            }
        }

        /// <summary>
        /// Builds the form that every request sends: id, key, and data, which holds the JSON of the
        /// payload. When serialization yields null, data is sent empty and is not encrypted.
        /// </summary>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            MultipartFormData formData = new MultipartFormData();
            formData.AddParam("id", ConfigUtils.Id.ToString());
            formData.AddParam("key", ConfigUtils.Key);
            string paramData = JsonUtils.Serialize(data) ?? string.Empty;
            if (isEncrypt && !string.IsNullOrEmpty(paramData))
            {
                paramData = EncryptUtils.Encrypt(paramData);
            }
            formData.AddParam("data", paramData);
            return formData;
        }

        /// <summary>
        /// For a failed HTTP response, logs its status text and error and returns null; for a
        /// successful one, decrypts the body when isEncrypt is set and then parses it as
        /// ResultModel&lt;T&gt;.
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
                result = JsonUtils.Deserialize<ResultModel<T>>(html);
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
        /// Returns null when no address is set, when the call throws, or when the response failed;
        /// a non-success Status is still returned and only logged. With IsRequstLog on, the request
        /// and response are logged with the key masked.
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
                // A new client is made per call, aimed at the current BusinessAddress, so a
                // failover by the health-check loop applies to the next request.
                HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                MultipartFormData formData = GetFormData(data, isEncrypt);
                using (HtmlContent htmlContent = httpClient.Post(url, formData))
                {
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Request】host: {0}, url: {1}, id: {2}, key, {3}, param: {4}", BusinessAddress, url, ConfigUtils.Id, "******", JsonUtils.Serialize(data) ?? ""), true);
                    }
                    result = GetResult<T>(htmlContent, isEncrypt);
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Response】host: {0}, url: {1}, id: {2}, key, {3}, data: {4}", BusinessAddress, url, ConfigUtils.Id, "******", JsonUtils.Serialize(result) ?? ""), true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【BaseBll.Get<T>】url: " + url, ex, true);
            }
            if (result == null)
            {
                LogUtils.Info("【BaseBll.Get<T>】return null, url: " + url, true);
            }
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                LogUtils.Info("【BaseBll.Get<T>】url: " + url + ", Status: " + (ResultStatus)result.Status + ", Msg: " + result.Msg, true);
            }
            return result;
        }

        /// <summary>
        /// Makes an encrypted call and returns only Data, or default(T) on a null result (0 for
        /// int, null for a list), so a failed call and a real zero look the same. Data is returned
        /// even when Status is not success.
        /// </summary>
        public static T Get<T>(string url, object data)
        {
            ResultModel<T> result = Get<T>(url, data, true);
            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }

        public static T Get<T>(string url)
        {
            return Get<T>(url, null);
        }

        /// <summary>
        /// status starts as Error and stays so when no result came back; otherwise it is the
        /// server's Status, and error holds Msg only for non-success statuses.
        /// </summary>
        public static T Get<T>(string url, object data, out ResultStatus status, out string error)
        {

            ResultModel<T> result = Get<T>(url, data, true);
            error = string.Empty;
            status = ResultStatus.Error;

            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                error = result.Msg;
            }
            if (result != null)
            {
                status = (ResultStatus)result.Status;
            }

            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }

        /// <summary>
        /// The result is discarded, so failures show only in the log.
        /// </summary>
        public static void Get(string url, object data)
        {
            Get<string>(url, data, true);
        }

        /// <summary>
        /// Works like the typed overload but returns no data; a null result also sets error to a
        /// fixed failure message.
        /// </summary>
        public static void Get(string url, object data, out ResultStatus status, out string error)
        {
            ResultModel<string> result = Get<string>(url, data, true);
            error = string.Empty;
            status = ResultStatus.Error;

            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                error = result.Msg;
            }
            else if (result == null)
            {
                error = "请求失败！";
            }
            if (result != null)
            {
                status = (ResultStatus)result.Status;
            }
        }
    }
}
