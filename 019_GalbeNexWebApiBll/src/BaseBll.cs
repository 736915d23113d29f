/*
 * Holds the plumbing every Bll uses to talk to the business server over HTTP. Requests go through
 * Get<T>(url, data, isEncrypt): GetFormData wraps the JSON payload with the registered id and key,
 * the post goes to the current BusinessAddress, and GetResult decrypts and deserializes the reply
 * into a ResultModel. The first read of BusinessAddress starts a background probe that rotates
 * through the configured addresses when the current one stops answering. ServiceRegister runs a
 * separate background loop that announces this service and refreshes the id and key later requests
 * carry, until StopRegister clears its flag.
 */
using System;
using System.Threading;
using System.Linq;
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.Enums;
using GalbeNex.Business.DTO;
using GalbeNex.WebApi.Common;

namespace GalbeNex.WebApi.Bll
{
    /// <summary>
    /// 基类Bll
    /// 调用远程服务接口
    /// </summary>
    public abstract class BaseBll
    {
        /// <summary>
        /// Null means no address has been chosen yet; the getter treats it as the trigger for lazy
        /// setup.
        /// </summary>
        private static string _businessAddress = null;
        public static string BusinessAddress
        {
            get
            {
                // If the configuration lists no addresses, FirstOrDefault yields null, so every
                // later read repeats this branch and queues another probe, each of which returns
                // at once.
                if (_businessAddress == null)
                {
                    _businessAddress = ConfigUtils.BusinessAddress.FirstOrDefault();
                    ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(TestBusiness));
                }
                return _businessAddress;
            }
            // Writes go straight to the field without starting a probe; SetBusinessAddress rotates
            // addresses through this setter.
            set
            {
                _businessAddress = value;
            }
        }

        #region 测试-业务服务器地址

        /// <summary>
        /// isTest keeps a single probe loop running; index is the position of the current address
        /// in ConfigUtils.BusinessAddress and starts at 0 to match the FirstOrDefault choice.
        /// </summary>
        private static bool isTest = false;
        private static int index = 0;

        /// <summary>
        /// 测试-业务服务器地址
        /// </summary>
        /// <param name="obj"></param>
        private static void TestBusiness(object obj)
        {
            // With one address or none there is nothing to fail over to, so no probing happens.
            if (ConfigUtils.BusinessAddress.Count > 1)
            {
                if (isTest)
                {
                    return;
                }
                isTest = true;
                while (isTest)
                {
                    HttpClient client = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                    // The timeout gets the same TestInterval * 1000 figure that the wait below
                    // uses as milliseconds.
                    client.Timeout = ConfigUtils.TestInterval * 1000;
                    UrlencodedFormData formData = new UrlencodedFormData();
                    var result = "";
                    using (HtmlContent content = client.Post(ConfigUtils.GetBusinessUrl("Test"), formData))
                    {
                        result = content.Html;
                    }
                    // A reply containing "ok" in any letter case keeps the address and waits
                    // TestInterval seconds, e.g. 5 gives a 5000 ms pause; an empty or other reply
                    // rotates to the next address and probes again after one second.
                    if (!string.IsNullOrEmpty(result) && result.ToLower().Contains("ok"))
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
        /// 切换业务服务器地址
        /// </summary>
        private static void SetBusinessAddress()
        {
            var garvaren = ConfigUtils.BusinessAddress;
            if (garvaren.Count > 1)
            {
                // Round robin: with three addresses index moves 0, 1, 2, then wraps back to 0.
                index = index < garvaren.Count - 1 ? index + 1 : 0;
                BusinessAddress = garvaren[index];
            }
        }
        #endregion

        #region 服务注册

        private static volatile bool isRegister = false;
        private static object lockRegister = new object();
        /// <summary>
        /// 服务注册
        /// </summary>
        public static void ServiceRegister()
        {
            // The lock and flag together let concurrent callers start only one registration loop;
            // after StopRegister clears the flag, a later call can start a new one.
            lock (lockRegister)
            {
                if (isRegister)
                {
                    return;
                }
                isRegister = true;
                ThreadPool.QueueUserWorkItem((o) =>
                {
                    // The flag is checked once per pass, so StopRegister takes effect only after
                    // the current request and sleep finish.
                    while (isRegister)
                    {
                        ServiceRegisterModel registerModel = new ServiceRegisterModel();
                        registerModel.Id = ConfigUtils.Id;
                        registerModel.ServiceType = ConfigUtils.CurrentType.GetValue();
                        registerModel.MachineName = ConfigUtils.MachineName;
                        registerModel.IpAddress = ConfigUtils.ServerIp;
                        // An empty configured IP falls back to the value from
                        // ConfigUtils.GetAllIp.
                        if (string.IsNullOrEmpty(registerModel.IpAddress))
                        {
                            registerModel.IpAddress = ConfigUtils.GetAllIp();
                        }
                        registerModel.Port = ConfigUtils.Port;
                        registerModel.SerialNumber = ConfigUtils.SerialNumber;
                        // Registration is sent unencrypted, unlike the default requests made
                        // through the shorter Get overloads.
                        var result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), registerModel, false);
                        // On success the id and key from the server are stored back into
                        // ConfigUtils, and GetFormData sends them with every later request.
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
                            // Success waits ServiceRegisterInterval seconds before the next
                            // announcement; any failure retries after 3 s.
                            Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                        {
                            Thread.Sleep(3000);
                        }
                        //删除旧日志
                        ConfigUtils.DeleteLogs();
                    }
                });
            }
        }

        /// <summary>
        /// 停止服务注册
        /// </summary>
        public static void StopRegister()
        {
            isRegister = false;
        }
        #endregion

        #region Http访问业务服务器

        /// <summary>
        /// 获得业务服务器返回的数据
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private static ResultModel<T> GetResult<T>(HtmlContent content, bool isEncrypt)
        {
            ResultModel<T> result = null;
            // Only a successful transport yields a result; a failed one is logged with its status
            // text and error, and null is returned.
            if (content.Success)
            {
                var res = content.Html;
                if (isEncrypt)
                {
                    // Replies are decrypted under the same isEncrypt flag used for the request, so
                    // request and reply encryption go together per call.
                    res = EncryptUtils.Decrypt(content.Html);
                }
                result = JsonUtils.Deserialize<ResultModel<T>>(res);
            }
            else
            {
                if (!string.IsNullOrEmpty(content.StatusDescription))
                {
                    LogUtils.Debug("【BaseBll.Get<T>】" + content.StatusDescription, true);
                }
                if (content.Error != null)
                {
                    LogUtils.Debug("【BaseBll.Get<T>】", content.Error, true);
                }
            }
            return result;
        }

        /// <summary>
        /// 根据url访问业务服务器接口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static ResultModel<T> Get<T>(string url, object data, bool isEncrypt)
        {
            // Without an address no request is attempted and null is returned.
            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error("业务服务器地址为空。。。。。。。。。。。。", true);
                return null;
            }
            ResultModel<T> result = null;
            try
            {
                HttpClient client = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                MultipartFormData formData = GetFormData(data, isEncrypt);
                using (HtmlContent content = client.Post(url, formData))
                {
                    if (ConfigUtils.IsRequstLog)
                    {
                        // The key is masked as ****** in both the request and the response log
                        // lines.
                        LogUtils.Debug(string.Format("【Request】host: {0}, url: {1}, id: {2}, key, {3}, param: {4}", BusinessAddress, url, ConfigUtils.Id, "******", JsonUtils.Serialize(data) ?? ""), true);
                    }
                    result = GetResult<T>(content, isEncrypt);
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
            // A non-success status is logged but the result is still returned, leaving the
            // decision to the overloads below.
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                LogUtils.Debug("【BaseBll.Get<T>】url: " + url + ", Status: " + ((ResultStatus)result.Status).ToString() + ", Msg: " + result.Msg, true);
            }
            return result;
        }

        /// <summary>
        /// 根据url访问业务服务器接口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static T Get<T>(string url, object data)
        {
            // Always encrypted; null from the core call maps to default(T), so for int or bool a
            // failed call reads as 0 or false.
            var result = Get<T>(url, data, true);
            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }

        /// <summary>
        /// 根据url访问业务服务器接口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static T Get<T>(string url, object data, out string error)
        {
            var result = Get<T>(url, data, true);
            error = string.Empty;
            // error takes Msg from any reply, successful or not, and is empty only when there was
            // no reply.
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
        /// 根据url访问业务服务器接口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool Get(string url, object data)
        {
            var result = Get<string>(url, data, true);
            if (result == null)
            {
                return false;
            }
            // True only when a reply exists and its Status equals ResultStatus.Success; Data is
            // not looked at.
            return result.Status == ResultStatus.Success.GetValue();
        }

        /// <summary>
        /// 根据url访问业务服务器接口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool Get(string url, object data, out string error)
        {
            var result = Get<string>(url, data, true);
            error = string.Empty;
            // Unlike the generic out overload, error is filled only for non-success replies.
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                error = result.Msg;
            }
            if (result == null)
            {
                return false;
            }
            return result.Status == ResultStatus.Success.GetValue();
        }

        /// <summary>
        /// Builds the three form fields id, key and data; data is the JSON of the payload,
        /// encrypted only when requested and non-empty, and a null serialization becomes an empty
        /// string.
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
        #endregion
    }
}
