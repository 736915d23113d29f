/*
 * Gives business classes shared access to the business server. ServiceRegister starts a single
 * pool-thread loop that registers this service repeatedly and keeps the Id and Key the server
 * returns. Get posts those Id and Key plus the data as JSON, optionally encrypted, in a multipart
 * form and decodes the reply into ResultModel<T>; requests sent before registration succeeds carry
 * the configured Id and Key.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.FileBackup.Common;
using System;
using System.Linq;
using System.Threading;

namespace GalbeNex.FileBackup.Bll
{
    /// <summary>BLL基类：业务服务器请求与服务注册</summary>
    public abstract class BaseBll
    {
        /// <summary>
        /// Null until first read; if no address is configured, FirstOrDefault gives null and the
        /// lookup repeats on each access.
        /// </summary>
        private static string _businessAddress = null;

        /// <summary>业务服务器地址</summary>
        public static string BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    _businessAddress = ConfigUtils.BusinessAddress.FirstOrDefault();
                }
                return _businessAddress;
            }
        }

        /// <summary>注册状态</summary>
        private static volatile bool isRegister = false;
        /// <summary>
        /// Guards isRegister so that only the first ServiceRegister call starts the loop; later
        /// calls return at once.
        /// </summary>
        private static object lockRegister = new object();

        /// <summary>服务注册</summary>
        public static void ServiceRegister()
        {
            lock (lockRegister)
            {
                if (isRegister)
                {
                    return;
                }
                isRegister = true;
                // The work item keeps looping while isRegister stays true; ServiceRegister itself
                // returns as soon as it is queued.
                ThreadPool.QueueUserWorkItem((o) =>
                {
                    while (isRegister)
                    {
                        ServiceRegisterModel model = new ServiceRegisterModel();
                        model.Id = ConfigUtils.Id;
                        model.ServiceType = ConfigUtils.CurrentType.GetValue();
                        model.MachineName = ConfigUtils.MachineName;
                        model.IpAddress = ConfigUtils.ServerIp;
                        // Falls back to the addresses from GetAllIp when no server IP is
                        // configured.
                        if (string.IsNullOrEmpty(model.IpAddress))
                        {
                            model.IpAddress = ConfigUtils.GetAllIp();
                        }
                        model.Port = ConfigUtils.Port;
                        model.SerialNumber = ConfigUtils.SerialNumber;
                        ResultModel<ServiceIdKeyModel> result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), model, false);
                        if (result != null && result.Status == ResultStatus.Ok.GetValue())
                        {
                            // Storing a changed Id or Key makes every later GetFormData call send
                            // the values the server issued.
                            if (ConfigUtils.Id != result.Data.Id)
                            {
                                ConfigUtils.Id = result.Data.Id;
                            }
                            if (ConfigUtils.Key != result.Data.Key)
                            {
                                ConfigUtils.Key = result.Data.Key;
                            }
                            // Interval is in seconds: a setting of 30 waits 30000 ms; a failed
                            // attempt retries after 5 s instead.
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

        /// <summary>处理提交数据</summary>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            MultipartFormData formData = new MultipartFormData();
            formData.AddParam("id", ConfigUtils.Id.ToString());
            formData.AddParam("key", ConfigUtils.Key);
            // A null serialization becomes empty, and an empty string is posted as is without
            // encrypting.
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
            // On an unsuccessful response nothing is parsed: the status text and error are logged
            // and null is returned.
            if (htmlContent.Success)
            {
                string jsonData = htmlContent.Html;
                // Decrypts with the same flag the request used, so request and reply encryption
                // always match.
                if (isEncrypt)
                {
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
            // With no address no request is made and null is returned.
            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error("业务服务器地址为空。", true);
                return null;
            }
            ResultModel<T> result = null;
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
            return result;
        }

        /// <summary>获取数据</summary>
        public static T Get<T>(string url, object data)
        {
            // Always uses encryption and returns Data without checking Status; a null result gives
            // default(T), such as null or 0.
            ResultModel<T> result = Get<T>(url, data, true);
            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }
    }
}
