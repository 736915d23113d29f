/*
 * Base for the service's business classes. It holds the business server address, switches among
 * configured addresses when a health check fails, and runs the registration heartbeat. Every
 * request goes out as a multipart post carrying the service id, the key and a JSON payload,
 * encrypted unless the caller asks otherwise. All state is static, so every subclass shares one
 * address, one health-check loop and one heartbeat. Get<T>(url, data, isEncrypt) does the work,
 * and the other overloads unwrap its ResultModel into data, a success flag or an error text.
 */
using System;
using System.Linq;
using System.Threading;
using CSR.Common;
using Newtonsoft.Json;
using CSR.HttpClients;

using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.SNMP.Common;
using System.Collections.Generic;

namespace GalbeNex.SNMP.Bll
{
    public abstract class BaseBll
    {
        private static string _businessAddress = null;

        public static string BusinessAddress
        {
            get
            {
                // The first read takes the first configured address and queues the health check.
                // With an empty list the address stays null, so every read queues TestBusiness
                // again, which returns at once because the list has at most one entry.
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
        /// Set once by TestBusiness and not cleared in this class, so the health-check loop keeps
        /// running for the life of the process.
        /// </summary>
        private static bool isTest = false;
        private static int index = 0;
        /// <summary>
        /// Posts to the Test endpoint in a loop. A reply containing "ok" in any case waits
        /// TestInterval seconds before the next check, and that is also the request timeout (10
        /// gives 10,000 ms). Any other reply, including an empty one, switches to the next address
        /// and checks again after one second.
        /// </summary>
        private static void TestBusiness(object obj)
        {
            if (ConfigUtils.BusinessAddress.Count <= 1) { return; }
            if (isTest) { return; }
            isTest = true;

            while (isTest)
            {
                HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                httpClient.Timeout = ConfigUtils.TestInterval * 1000;
                UrlencodedFormData formData = new UrlencodedFormData();
                string result = "";
                using (HtmlContent html = httpClient.Post(ConfigUtils.GetBusinessUrl("Test"), formData))
                {
                    result = html.Html;
                }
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

        private static void SetBusinessAddress()
        {
            List<string> address = ConfigUtils.BusinessAddress;
            if (address.Count <= 1) { return; }
            // Cycles through the list and wraps around: with three addresses the index goes 0, 1,
            // 2, 0. It starts at 0, matching the address chosen by the getter.
            index = (index < address.Count - 1) ? index + 1 : 0;
            BusinessAddress = address[index];
        }

        private static volatile bool isRegister = false;
        private static object lockRegister = new object();
        /// <summary>
        /// 服务注册并保持心跳
        /// </summary>
        public static void ServiceRegister()
        {
            // The flag is checked and set under the lock, so only the first call starts the
            // heartbeat and later calls return at once.
            lock (lockRegister)
            {
                if (isRegister) { return; }
                isRegister = true;

                ThreadPool.QueueUserWorkItem(o =>
                {
                    while (isRegister)
                    {
                        ServiceRegisterModel model = new ServiceRegisterModel();
                        model.Id = ConfigUtils.Id;
                        model.ServiceType = ConfigUtils.CurrentType.GetValue();
                        model.MachineName = ConfigUtils.MachineName;
                        model.IpAddress = ConfigUtils.ServerIp;
                        if (string.IsNullOrEmpty(model.IpAddress))
                        {
                            // When no server IP is configured, the value from GetAllIp is sent
                            // instead.
                            model.IpAddress = ConfigUtils.GetAllIp();
                        }
                        model.Port = ConfigUtils.Port;
                        model.SerialNumber = ConfigUtils.SerialNumber;
                        
                        // Sent with isEncrypt false, so both the payload and the reply are plain
                        // JSON.
                        ResultModel<ServiceIdKeyModel> result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), model, false);
                        if (result != null && result.Status == ResultStatus.Success.GetValue())
                        {
                            // The id and key returned by the server are adopted here, and every
                            // later GetFormData call sends them.
                            if (ConfigUtils.Id != result.Data.Id)
                            {
                                ConfigUtils.Id = result.Data.Id;
                            }
                            if (ConfigUtils.Key != result.Data.Key)
                            {
                                ConfigUtils.Key = result.Data.Key;
                            }
                            // Waits ServiceRegisterInterval seconds after a successful
                            // registration, or 5 seconds after a failed one. Old logs are cleaned
                            // up on each pass either way.
                            Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                        {
                            Thread.Sleep(1000 * 5);
                        }
                        ConfigUtils.DeleteLogs();
                    }
                });
            }
        }

        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            // Every request carries the current id and key. An empty JSON string is sent
            // unencrypted.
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
        /// Returns null after logging the status description and error when the transport fails.
        /// Otherwise it decrypts the body when the request was encrypted and deserializes it.
        /// </summary>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            ResultModel<T> resultObj = null;
            if (htmlContent.Success)
            {
                string json = htmlContent.Html;
                if (isEncrypt)
                {
                    json = EncryptUtils.Decrypt(htmlContent.Html);
                }

                resultObj = JsonUtils.Deserialize<ResultModel<T>>(json);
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
            return resultObj;
        }

        /// <summary>
        /// Returns null when there is no address, when an exception is thrown, or when the
        /// transport fails. A reply with a non-success status is logged but still returned, so
        /// callers must check Status.
        /// </summary>
        public static ResultModel<T> Get<T>(string url, object data, bool isEncrypt)
        {
            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error($"业务服务器地址为空。。。。。。。。。。。。", true);
                return null;
            }
            ResultModel<T> resultObj = null;
            try
            {
                HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                MultipartFormData formData = GetFormData(data, isEncrypt);
                using (HtmlContent htmlContent = httpClient.Post(url, formData))
                {
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug($"【Request】host: {BusinessAddress}, url: {url}, id: {ConfigUtils.Id}, param: {JsonUtils.Serialize(data) ?? ""}", true);
                    }
                    resultObj = GetResult<T>(htmlContent, isEncrypt);
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug($"【Response】host: {BusinessAddress}, url: {url}, id: {ConfigUtils.Id}, data: {JsonUtils.Serialize(resultObj) ?? ""}", true);
                    }
                }
            }
            catch (Exception e)
            {
                LogUtils.Error("【BaseBll.Get<T>】url: " + url, e, true);
            }

            if (resultObj != null && resultObj.Status != ResultStatus.Success.GetValue())
            {
                LogUtils.Debug("【BaseBll.Get<T>】url: " + url + ", Status: " + ((ResultStatus)resultObj.Status).ToString() + ", Msg: " + resultObj.Msg, true);
            }
            return resultObj;
        }

        /// <summary>
        /// A failed request gives default(T): 0 for int, null for reference types. A non-success
        /// reply still returns its Data.
        /// </summary>
        public static T Get<T>(string url, object data)
        {
            ResultModel<T> resultObj = Get<T>(url, data, true);
            if (resultObj == null) { return default(T); }
            return resultObj.Data;
        }

        /// <summary>
        /// error is empty on success, holds the server's message on a non-success status, and holds
        /// a fixed text when there was no reply.
        /// </summary>
        public static T Get<T>(string url, object data, out string error)
        {
            ResultModel<T> resultObj = Get<T>(url, data, true);
            error = string.Empty;
            if (resultObj != null && resultObj.Status != ResultStatus.Success.GetValue())
            {
                error = resultObj.Msg;
            }
            else if (resultObj == null)
            {
                error = "请求错误！";
            }
            if (resultObj == null) { return default(T); }
            return resultObj.Data;
        }

        /// <summary>
        /// True only when a reply arrived and its status is Success.
        /// </summary>
        public static bool Get(string url, object data)
        {
            ResultModel<string> resultObj = Get<string>(url, data, true);
            if (resultObj == null) { return false; }
            return resultObj.Status == ResultStatus.Success.GetValue();
        }

        public static void Get(string url, object data, out string error)
        {
            ResultModel<string> resultObj = Get<string>(url, data, true);
            error = string.Empty;
            if (resultObj != null && resultObj.Status != ResultStatus.Success.GetValue())
            {
                error = resultObj.Msg;
            }
            else if (resultObj == null)
            {
                error = "请求错误！";
            }
        }
    }
}
