/*
 * Gives every business-logic class one way to call the business server over HTTP, and keeps that
 * server's address and this service's registration current. BusinessAddress starts as the first
 * configured address; when more than one is configured, a background loop checks the current
 * address and moves through the list when a check fails. ServiceRegister runs a second background
 * loop that registers this machine and stores the Id and Key it gets back in ConfigUtils.
 * GetFormData then sends that Id and Key with every request. Get<T>(url, data, isEncrypt) posts
 * the form, decodes the reply into a ResultModel<T> and returns null on failure, and the other Get
 * overloads reduce that result to data, a flag or an error message.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.ServerInfo.Common;
using System;
using System.Linq;
using System.Threading;

namespace GalbeNex.ServerInfo.Bll
{
    public abstract class BaseBll
    {
        /// <summary>
        /// Null until the first read of BusinessAddress or until SetBusinessAddress assigns a
        /// value.
        /// </summary>
        private static string _businessAddress = null;
        public static string BusinessAddress
        {
            get
            {
                // While the value is null, each read takes the first configured address and queues
                // TestBusiness again. If no address is configured, FirstOrDefault gives null, so
                // later reads repeat this and Get logs an empty address.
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
        /// Once set, this flag stops a second TestBusiness loop from starting. Nothing in this
        /// class sets it back to false, so the loop keeps running.
        /// </summary>
        private static bool isTest = false;
        /// <summary>
        /// 测试
        /// </summary>
        /// <param name="obj"></param>
        private static void TestBusiness(object obj)
        {
            // With zero or one configured address there is nothing to switch to, so no check loop
            // is started.
            if (ConfigUtils.BusinessAddress.Count > 1)
            {
                if (isTest) return;
                isTest = true;
                while (isTest)
                {
                    // A new client is built on every pass so that it uses whatever address
                    // SetBusinessAddress chose last.
                    HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress))
                    {
                        Timeout = ConfigUtils.TestInterval * 1000
                    };
                    UrlencodedFormData urlencodedFormData = new UrlencodedFormData();
                    string result = "";
                    using (HtmlContent htmlContent = httpClient.Post(ConfigUtils.GetBusinessUrl("Test"), urlencodedFormData))
                    {
                        result = htmlContent.Html;
                    }
                    // Any reply containing "ok", in any letter case, counts as healthy, and the
                    // next check comes TestInterval seconds later. An empty or other reply moves
                    // to the next address and checks it again after one second.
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
        /// Position in ConfigUtils.BusinessAddress of the address in use. It starts at 0, which
        /// matches the first address that the getter picks.
        /// </summary>
        private static int index = 0;
        /// <summary>
        /// 设置
        /// </summary>
        private static void SetBusinessAddress()
        {
            var list = ConfigUtils.BusinessAddress;
            if (list.Count > 1)
            {
                // Moves round-robin. For example, with three addresses the index goes 0, 1, 2 and
                // then back to 0.
                index = index < list.Count - 1 ? index + 1 : 0;
                BusinessAddress = list[index];
            }
        }

        /// <summary>
        /// Volatile so that the background loop sees the change when StopRegister clears it. The
        /// lock below makes sure only one caller can start the loop.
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
                        // The model is rebuilt on each pass, so config changes such as a new
                        // ServerIp are sent on the next registration.
                        ServiceRegisterModel serviceRegisterModel = new ServiceRegisterModel();
                        serviceRegisterModel.Id = ConfigUtils.Id;
                        serviceRegisterModel.ServiceType = ConfigUtils.CurrentType.GetValue();
                        serviceRegisterModel.MachineName = ConfigUtils.MachineName;
                        serviceRegisterModel.IpAddress = ConfigUtils.ServerIp;
                        if (string.IsNullOrEmpty(serviceRegisterModel.IpAddress))
                        {
                            serviceRegisterModel.IpAddress = ConfigUtils.GetAllIp();
                        }
                        serviceRegisterModel.Port = ConfigUtils.Port;
                        serviceRegisterModel.SerialNumber = ConfigUtils.SerialNumber;

                        // Registration is sent unencrypted, unlike the other Get overloads.
                        var result = BaseBll.Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), serviceRegisterModel, false);
                        if (result != null && result.Status == ResultStatus.Success.GetValue())
                        {
                            // The returned Id and Key replace the stored ones. GetFormData sends
                            // these values with every later request.
                            if (ConfigUtils.Id != result.Data.Id)
                            {
                                ConfigUtils.Id = result.Data.Id;
                            }
                            if (ConfigUtils.Key != result.Data.Key)
                            {
                                ConfigUtils.Key = result.Data.Key;
                            }
                            // A successful registration waits ServiceRegisterInterval seconds
                            // before the next one. A failure retries after 3 seconds.
                            Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                        {
                            Thread.Sleep(3000);
                        }
                        // Old logs are cleaned up on every pass, whether or not registration
                        // worked.
                        ConfigUtils.DeleteLogs();
                    }
                });
            }
        }
        /// <summary>
        /// 停止注册
        /// </summary>
        public static void StopRegister()
        {
            // The loop stops only at its next check, after its current sleep ends. Because the
            // flag is false again, a later ServiceRegister call can start a new loop.
            isRegister = false;
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isEncrypt">是否加密</param>
        /// <returns></returns>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            MultipartFormData multipartFormData = new MultipartFormData();
            // Every request carries the stored Id and Key as plain form fields, next to the "data"
            // payload.
            multipartFormData.AddParam("id", ConfigUtils.Id.ToString());
            multipartFormData.AddParam("key", ConfigUtils.Key);
            // A null serialization is replaced with an empty string. An empty payload is never
            // encrypted.
            string postData = JsonUtils.Serialize(data) ?? string.Empty;
            if (isEncrypt && !string.IsNullOrEmpty(postData))
            {
                postData = EncryptUtils.Encrypt(postData);
            }
            multipartFormData.AddParam("data", postData);
            return multipartFormData;
        }
        /// <summary>
        /// 获取结果
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="htmlContent"></param>
        /// <param name="isEncrypt">是否加密</param>
        /// <returns></returns>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            ResultModel<T> result = null;
            // A successful reply is decrypted first when isEncrypt is true and then parsed as
            // JSON. A failed reply is only logged, and null is returned.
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
        /// Http请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <param name="isEncrypt">是否加密</param>
        /// <returns></returns>
        public static ResultModel<T> Get<T>(string url, object data, bool isEncrypt)
        {
            // With no business address, no request is made and null is returned.
            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error("业务服务器地址为空。。。。。。。。。。。。");
                return null;
            }
            ResultModel<T> result = null;
            try
            {
                HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));

                MultipartFormData multipartFormData = GetFormData(data, isEncrypt);

                using (HtmlContent htmlContent = httpClient.Post(url, multipartFormData))
                {
                    // The request log line is written after the post has returned, just before the
                    // reply is parsed.
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Request】host: {0}, url: {1}, id: {2}, param: {3}", BusinessAddress, url, ConfigUtils.Id, JsonUtils.Serialize(data) ?? ""));
                    }
                    result = GetResult<T>(htmlContent, isEncrypt);
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Response】host: {0}, url: {1}, id: {2}, data: {3}", BusinessAddress, url, ConfigUtils.Id, JsonUtils.Serialize(result) ?? ""));
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【BaseBll.Get<T>】url: " + url, ex);
            }
            // A reply whose status is not Success is logged here but still returned, so callers
            // decide what to do with it.
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                LogUtils.Debug("【BaseBll.Get<T>】url: " + url + ", Status: " + (ResultStatus)result.Status + ", Msg: " + result.Msg);
            }
            return result;
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static T Get<T>(string url, object data)
        {
            // Encrypted call. Only a null result gives default(T). A reply with a failed status
            // still returns its Data.
            ResultModel<T> result = BaseBll.Get<T>(url, data, true);
            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static T Get<T>(string url, object data, out string error)
        {
            ResultModel<T> result = BaseBll.Get<T>(url, data, true);

            // error stays empty both on success and when there is no reply at all. It holds the
            // server's Msg only when a reply came back with a non-Success status.
            error = string.Empty;
            if (result != null && result.Status != ResultStatus.Success.GetValue())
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
        /// 获取
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool Get(string url, object data)
        {
            ResultModel<string> result = BaseBll.Get<string>(url, data, true);
            if (result == null)
            {
                return false;
            }
            // True only when a reply arrived and its status is Success.
            return result.Status == ResultStatus.Success.GetValue();
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool Get(string url, object data, out string error)
        {
            ResultModel<string> result = BaseBll.Get<string>(url, data, true);
            // Same error rule as the generic overload: an empty string when there is no reply, and
            // Msg only for a non-Success status.
            error = string.Empty;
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
    }
}
