/*
 * Wraps every call to the business server in one shared static layer. The address is picked lazily
 * from the configured list, and when more than one address exists a thread-pool loop probes the
 * current one and rotates to the next on failure. All requests go through Get<T>, which posts a
 * multipart form carrying the current Id and Key plus the optionally encrypted JSON payload, then
 * decrypts and deserializes the reply. ServiceRegister runs a separate background loop that
 * refreshes Id and Key from the server, so requests made before its first success carry the
 * configured values.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.SwipingCard.Common;
using System;
using System.Linq;
using System.Threading;

namespace GalbeNex.SwipingCard.Bll
{
    /// <summary>
    /// 基础业务
    /// </summary>
    public abstract class BaseBll
    {
        /// <summary>
        /// Null until the first read of BusinessAddress; the getter's null check is what triggers
        /// the first selection and the probe loop.
        /// </summary>
        private static string _businessAddress = null;

        /// <summary>
        /// 业务服务器地址
        /// </summary>
        public static string BusinessAddress
        {
            get
            {
                // The first read takes the first configured address and starts TestBusiness. If
                // the list is empty the value stays null, so each later read repeats this step and
                // Get<T> rejects the request.
                if (_businessAddress == null)
                {
                    _businessAddress = ConfigUtils.BusinessAddress.FirstOrDefault();
                    ThreadPool.QueueUserWorkItem(TestBusiness);
                }
                return _businessAddress;
            }
            set
            {
                _businessAddress = value;
            }
        }

        /// <summary>
        /// Set once the probe loop starts, so a second queued TestBusiness returns at once instead
        /// of running a parallel loop; the loop keeps running while it stays true.
        /// </summary>
        private static bool isTest = false;
        /// <summary>
        /// 测试
        /// </summary>
        /// <param name="obj"></param>
        private static void TestBusiness(object obj)
        {
            // With a single address there is nothing to switch to, so no probing happens.
            if (ConfigUtils.BusinessAddress.Count > 1)
            {
                if (isTest) return;
                isTest = true;
                while (isTest)
                {
                    var httpClient = new HttpClient($"http://{ BusinessAddress }/");
                    // The timeout is TestInterval multiplied by 1000, the same figure used for the
                    // sleep between successful probes.
                    httpClient.Timeout = ConfigUtils.TestInterval * 1000;
                    var uploadFile = new UrlencodedFormData();
                    string result = string.Empty;
                    using (var htmlContent = httpClient.Post(ConfigUtils.GetBusinessUrl("Test"), uploadFile))
                    {
                        result = htmlContent.Html;
                    }
                    // A reply counts as healthy when its body contains "ok" in any letter case; an
                    // empty body or any other text switches to the next address, which is probed
                    // again after one second.
                    if (!string.IsNullOrEmpty(result) && result.ToLower().Contains("ok"))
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
        }

        /// <summary>
        /// Position of the current address in the configured list; it starts at 0 to match the
        /// FirstOrDefault pick in the getter.
        /// </summary>
        private static int index = 0;
        /// <summary>
        /// 切换业务地址
        /// </summary>
        private static void SetBusinessAddress()
        {
            var list = ConfigUtils.BusinessAddress;
            if (list.Count > 1)
            {
                // Advances round-robin and wraps: with three addresses the index goes 0, 1, 2, 0.
                // Assigning through the setter leaves the field non-null, so the getter does not
                // start another probe loop.
                index = index < list.Count - 1 ? index + 1 : 0;
                BusinessAddress = list[index];
            }
        }

        /// <summary>
        /// Guards against more than one registration loop; it is checked and set under
        /// lockRegister, and the loop keeps running while it is true.
        /// </summary>
        private static volatile bool isRegister = false;
        private static object lockRegister = new object();
        /// <summary>
        /// 服务注册
        /// </summary>
        public static void ServiceRegister()
        {
            lock (lockRegister)
            {
                if (isRegister) return;
                isRegister = true;
                ThreadPool.QueueUserWorkItem(o =>
                {
                    while (isRegister)
                    {
                        var serviceModel = new ServiceRegisterModel();
                        serviceModel.Id = ConfigUtils.Id;
                        serviceModel.ServiceType = ServiceTypeExtension.GetValue(ConfigUtils.CurrentType);
                        serviceModel.MachineName = ConfigUtils.MachineName;
                        serviceModel.IpAddress = ConfigUtils.ServerIp;
                        // An empty configured server IP falls back to the value built by GetAllIp.
                        if (String.IsNullOrEmpty(serviceModel.IpAddress))
                        {
                            serviceModel.IpAddress = ConfigUtils.GetAllIp();
                        }
                        serviceModel.Port = ConfigUtils.Port;
                        serviceModel.SerialNumber = ConfigUtils.SerialNumber;
                        // Registration is sent with encryption off, unlike the convenience Get
                        // overloads, and carries the Id and Key currently held in ConfigUtils.
                        ResultModel<ServiceIdKeyModel> model = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), serviceModel, false);
                        // On success the server-issued Id and Key replace the configured ones, and
                        // GetFormData sends them on every later request; the next heartbeat waits
                        // ServiceRegisterInterval seconds, while a failed or missing reply retries
                        // after 5 seconds.
                        if (model != null && model.Status == ResultStatus.Success.GetValue())
                        {
                            if (ConfigUtils.Id != model.Data.Id)
                            {
                                ConfigUtils.Id = model.Data.Id;
                            }
                            if (ConfigUtils.Key != model.Data.Key)
                            {
                                ConfigUtils.Key = model.Data.Key;
                            }
                            Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                        {
                            Thread.Sleep(5000);
                        }
                        // Log cleanup runs once per registration attempt, whether or not that
                        // attempt succeeded.
                        ConfigUtils.DeleteLogs();
                    }
                });
            }
        }

        /// <summary>
        /// 获取MultipartFormData
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isEncrypt"></param>
        /// <returns></returns>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            // The form always carries id, key and data fields; data is the JSON of the argument,
            // or an empty string when serialization yields null.
            MultipartFormData formData = new MultipartFormData();
            formData.AddParam("id", ConfigUtils.Id.ToString());
            formData.AddParam("key", ConfigUtils.Key);
            string json = JsonUtils.Serialize(data) ?? string.Empty;
            //加密数据
            if (isEncrypt && !string.IsNullOrEmpty(json))
            {
                json = EncryptUtils.Encrypt(json);
            }
            formData.AddParam("data", json);
            return formData;
        }

        /// <summary>
        /// 获取结果
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="htmlContent"></param>
        /// <param name="isEncrypt"></param>
        /// <returns></returns>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            // Returns null on a transport failure, after logging the status description and error
            // when present; on success the same isEncrypt flag used for the request decides
            // whether the body is decrypted before deserializing.
            ResultModel<T> result = null;
            if (htmlContent.Success)
            {
                string json = htmlContent.Html;
                if (isEncrypt)
                {
                    //解密数据
                    json = EncryptUtils.Decrypt(htmlContent.Html);
                }
                result = JsonUtils.Deserialize<ResultModel<T>>(json);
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
        /// 获取接口数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <param name="isEncrypt"></param>
        /// <returns></returns>
        public static ResultModel<T> Get<T>(string url, object data, bool isEncrypt)
        {
            // Returns null without sending anything when no address is available, the same value a
            // transport failure or caught exception produces, so callers see these cases alike.
            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error("业务服务器地址为空。。。。。。。。。。。。", true);
                return null;
            }
            ResultModel<T> result = null;
            try
            {
                // A new client is built per call against the address current at that moment, so a
                // switch by the probe loop takes effect on the next request.
                var httpClient = new HttpClient($"http://{ BusinessAddress }/");
                MultipartFormData formData = GetFormData(data, isEncrypt);
                using (var htmlContent = httpClient.Post(url, formData))
                {
                    if (ConfigUtils.IsRequstLog)
                    {
                        // The key is masked in both request and response logs; the logged param is
                        // the plain JSON, not the encrypted form.
                        LogUtils.Debug(String.Format("【Request】host: {0}, url: {1}, id: {2}, key, {3}, param: {4}", BusinessAddress, url, ConfigUtils.Id, "******", JsonUtils.Serialize(data) ?? ""), true);
                    }
                    result = GetResult<T>(htmlContent, isEncrypt);
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(String.Format("【Response】host: {0}, url: {1}, id: {2}, key, {3}, data: {4}", BusinessAddress, url, ConfigUtils.Id, "******", JsonUtils.Serialize(result) ?? ""), true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【BaseBll.Get<T>】url: " + url, ex, true);
            }
            // A reply with a non-success status is still returned to the caller; here it is only
            // logged with its status name and message.
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                LogUtils.Debug("【BaseBll.Get<T>】url: " + url + ", Status: " + (ResultStatus)result.Status + ", Msg: " + result.Msg, true);
            }
            return result;
        }

        /// <summary>
        /// Encrypted call that returns Data whenever a reply was parsed, even when its status is
        /// not success; only a null result maps to default(T).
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
        /// Same as above, with error set to the reply's Msg, or left empty when no reply was
        /// parsed.
        /// </summary>
        public static T Get<T>(string url, object data, out string error)
        {
            var result = Get<T>(url, data, true);
            error = string.Empty;
            if (result != null)
            {
                error = result.Msg;
            }
            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }

        /// <summary>
        /// Uses string as the data type because only Status matters here; true only when a parsed
        /// reply has success status.
        /// </summary>
        public static bool Get(string url, object data)
        {
            var result = Get<string>(url, data, true);
            if (result == null)
            {
                return false;
            }
            return result.Status == ResultStatus.Success.GetValue();
        }

        /// <summary>
        /// Adds the reply's Msg as error; false with an empty error means no reply was parsed.
        /// </summary>
        public static bool Get(string url, object data, out string error)
        {
            var result = Get<string>(url, data, true);
            error = string.Empty;
            if (result != null)
            {
                error = result.Msg;
            }
            if (result == null)
            {
                return false;
            }
            return result.Status == ResultStatus.Success.GetValue();
        }
    }
}
