/*
 * Wraps calls to a business server over HTTP. Each request posts a multipart form with the
 * configured id and key plus the payload as JSON, encrypted by default. The reply is decrypted and
 * deserialized into a ResultModel. The server address is read lazily from the configured list, and
 * the first read starts a background loop. When more than one address is configured, that loop
 * posts to the "Test" URL and moves to the next address whenever the reply lacks "ok".
 * ServiceRegister starts a separate loop that re-registers this service, stores the id and key the
 * server returns (sent with every later request), and deletes logs each round. The Get overloads
 * sit on the core Get<T> and reduce its result to Data, a bool or an error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.HttpClients;
using System.Threading;
using GalbeNex.Lpd.Common;
using CSR.Logs;
using GalbeNex.Business.DTO;
using CSR.Common;
using GalbeNex.Business.Enums;

namespace GalbeNex.Lpd.Bll
{
    public abstract class BaseBll
    {
        /// <summary>
        /// Null means not yet read; the getter fills it on first access.
        /// </summary>
        private static string _businessAddress = null;

        /// <summary>
        /// 业务服务器地址
        /// </summary>
        public static string BusinessAddress
        {
            get
            {
                // Once a non-null address is held, whether from here or from SetBusinessAddress,
                // the check is not queued again. If the configured list is empty, FirstOrDefault
                // yields null, so every read queues TestBusiness anew.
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
        /// Makes a second queued TestBusiness call return while a loop is already running; no shown
        /// code sets it back to false.
        /// </summary>
        private static bool isTest = false;
        private static void TestBusiness(object obj)
        {
            // With zero or one configured address there is nothing to switch to, so no loop
            // starts.
            if (ConfigUtils.BusinessAddress.Count > 1)
            {
                if (isTest)
                    return;
                isTest = true;

                while (isTest)
                {
                    HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                    // Uses TestInterval * 1000, the same figure the healthy branch below passes to
                    // Thread.Sleep as milliseconds.
                    httpClient.Timeout = ConfigUtils.TestInterval * 1000;
                    UrlencodedFormData formData = new UrlencodedFormData();

                    string result = string.Empty;
                    using (HtmlContent htmlContent = httpClient.Post(ConfigUtils.GetBusinessUrl("Test"), formData))
                    {
                        result = htmlContent.Html;
                    }
                    // The match ignores case and accepts any reply containing "ok". A healthy
                    // reply waits a full interval. Anything else, including an empty reply,
                    // switches address and retries after one second.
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
        /// Position of the current address in ConfigUtils.BusinessAddress; starting at 0 matches
        /// the FirstOrDefault pick in the getter.
        /// </summary>
        private static int index = 0;

        private static void SetBusinessAddress()
        {
            List<string> addresses = ConfigUtils.BusinessAddress;
            if (addresses.Count > 1)
            {
                // Round-robin: with three addresses the index goes 0, 1, 2, then back to 0.
                index = index < addresses.Count - 1 ? index + 1 : 0;
                // Assigns through the setter, so the getter's first-read branch does not run
                // again.
                BusinessAddress = addresses[index];
            }
        }

        /// <summary>
        /// Volatile so the worker loop sees the write from StopRegister. The lock makes the
        /// check-and-set atomic, so only one loop is started until the flag is cleared.
        /// </summary>
        private static volatile bool isRegister = false;
        private static object lockRegister = new object();
        public static void ServiceRegister()
        {
            lock (lockRegister)
            {
                if (isRegister)
                    return;
                isRegister = true;
                ThreadPool.QueueUserWorkItem(o =>
                {
                    while (isRegister)
                    {
                        ServiceRegisterModel vm = new ServiceRegisterModel();
                        vm.Id = ConfigUtils.Id;
                        vm.ServiceType = ConfigUtils.CurrentType.GetValue();
                        vm.MachineName = ConfigUtils.MachineName;
                        vm.IpAddress = ConfigUtils.ServerIp;
                        // A configured ServerIp takes priority; GetAllIp is used only when it is
                        // empty.
                        if (string.IsNullOrEmpty(vm.IpAddress))
                        {
                            vm.IpAddress = ConfigUtils.GetAllIp();
                        }
                        vm.Port = ConfigUtils.Port;
                        vm.SerialNumber = ConfigUtils.SerialNumber;
                        // Sent with encryption off, unlike the shorter overloads. The form still
                        // carries the current Id and Key.
                        var result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), vm,false);
                        if (result != null && result.Status == ResultStatus.Success.GetValue())
                        {
                            // Stores the Id and Key the server hands back; GetFormData sends them
                            // with every later request.
                            if (ConfigUtils.Id != result.Data.Id)
                                ConfigUtils.Id = result.Data.Id;
                            if (ConfigUtils.Key != result.Data.Key)
                                ConfigUtils.Key = result.Data.Key;
                            //注册成功，按配置的间隔再次注册服务
                            Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                        {
                            //注册失败，3秒后重新注册服务
                            Thread.Sleep(3000);
                        }

                        //删除日志文件
                        ConfigUtils.DeleteLogs();
                    }
                });
            }
        }        

        /// <summary>
        /// The loop ends after its current sleep and log cleanup, and a later ServiceRegister call
        /// can then start a new loop.
        /// </summary>
        public static void StopRegister()
        {
            isRegister = false;
        }
        #region 业务服务相应方法

        /// <summary>
        /// Builds the three form fields "id", "key" and "data". An empty serialized payload is sent
        /// as-is, without encryption.
        /// </summary>
        private static MultipartFormData GetFormData(object data,bool isEncrypt)
        {
            MultipartFormData formData = new MultipartFormData();
            formData.AddParam("id", ConfigUtils.Id.ToString());
            formData.AddParam("key", ConfigUtils.Key);
            string sData = JsonUtils.Serialize(data) ?? string.Empty;
            if (isEncrypt&&!string.IsNullOrEmpty(sData))
            {
                sData = EncryptUtils.Encrypt(sData);
            }
            formData.AddParam("data", sData);
            return formData;
        }

        /// <summary>
        /// On a successful response the body is decrypted when isEncrypt is set and then
        /// deserialized. Otherwise StatusDescription and Error are logged and null is returned.
        /// </summary>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent,bool isEncrypt)
        {
            ResultModel<T> result = null;
            if (htmlContent.Success)
            {
                string data = htmlContent.Html;
                if (isEncrypt)
                {
                    data = EncryptUtils.Decrypt(htmlContent.Html);
                }
                
                result = JsonUtils.Deserialize<ResultModel<T>>(data);
            }
            else
            {
                //所有状态不成功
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
        /// Returns null when the address is empty, when the request fails, or when an exception is
        /// thrown. The key is masked as "***" in request and response logs.
        /// </summary>
        public static ResultModel<T> Get<T>(string url, object data,bool isEncrypt)
        {
            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error("业务服务器地址为空。。。。。。。。。。。。", true);
                return null;
            }
            ResultModel<T> result = null;
            try
            {
                HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                var formData = GetFormData(data, isEncrypt);
                using (HtmlContent htmlContent = httpClient.Post(url, formData))
                {
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Request】host: {0}, url: {1}, id: {2}, key, {3}, param: {4}", BusinessAddress, url, ConfigUtils.Id, "***", JsonUtils.Serialize(data) ?? ""), true);
                    }
                    result = GetResult<T>(htmlContent, isEncrypt);

                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Response】host: {0}, url: {1}, id: {2}, key, {3}, data: {4}", BusinessAddress, url, ConfigUtils.Id, "***", JsonUtils.Serialize(result) ?? ""), true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【BaseBll.Get<T>】url: " + url, ex, true);
            }
            // A reply with a non-success status is logged together with its status name and
            // message, but it is still returned to the caller.
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                LogUtils.Debug("【BaseBll.Get<T>】url: " + url + ", Status: " + (ResultStatus)result.Status + ", Msg: " + result.Msg, true);
            }
            return result;
        }
        /// <summary>
        /// Encrypted call. Returns default(T) only when there is no reply; otherwise it returns
        /// Data even if the status is not success.
        /// </summary>
        public static T Get<T>(string url, object data)
        {
            var model = Get<T>(url, data, true);
            if (model == null)
                return default(T);
            return model.Data;
        }

        /// <summary>
        /// error receives Msg only for a reply with a non-success status; it stays empty when no
        /// reply arrives at all.
        /// </summary>
        public static T Get<T>(string url, object data, out string error)
        {
            var model = Get<T>(url, data, true);
            error = string.Empty;
            if (model != null && model.Status != ResultStatus.Success.GetValue())
            {
                error = model.Msg;
            }
            if (model == null)
                return default(T);
            return model.Data;
        }

        /// <summary>
        /// True only when a reply arrives with Success status; the reply's string Data is ignored.
        /// </summary>
        public static bool Get(string url, object data)
        {
            var model = Get<string>(url, data, true);
            if (model == null)
                return false;
            return model.Status == ResultStatus.Success.GetValue();
        }

        /// <summary>
        /// Same outcome as the two-argument Get, plus Msg from a non-success reply; error stays
        /// empty when no reply arrives.
        /// </summary>
        public static bool Get(string url, object data, out string error)
        {
            var model = Get<string>(url, data, true);
            error = string.Empty;
            if (model != null && model.Status != ResultStatus.Success.GetValue())
            {
                error = model.Msg;
            }
            if (model == null)
                return false;
            return model.Status == ResultStatus.Success.GetValue();
        }
        #endregion
    }
}
