/*
 * Provides a shared way to call a business server over HTTP. Each Get overload ends in Get<T>(url,
 * data, isEncrypt), which builds a multipart form from the configured id, key and serialized data
 * (encrypted when asked), posts it to the current BusinessAddress and turns the reply into a
 * ResultModel<T>. The first read of BusinessAddress takes the first configured address and queues
 * a background probe that rotates to the next address when a probe fails. ServiceRegister starts
 * one background loop that keeps registering this service and stores the returned Id and Key for
 * later requests.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace GalbeNex.SDK.Ldap.Common
{
    /// <summary>
    /// All members are static, so the current address, rotation index and registration flag are
    /// shared by every caller in the process.
    /// </summary>
    public abstract class BaseBll
    {
        /// <summary>
        /// Null means not yet chosen. Reading the property while it is null picks an address and
        /// queues a probe.
        /// </summary>
        private static string _businessAddress = null;
        public static string BusinessAddress
        {
            get
            {
                if (_businessAddress == null)
                {
                    // FirstOrDefault gives null when no address is configured, so the field stays
                    // null. The next read then repeats this step and queues another probe, and
                    // Get<T> logs an error and returns null.
                    _businessAddress = ConfigUtils.BusinessAddress.FirstOrDefault();
                    // The probe runs on a pool thread so the first caller gets an address at once.
                    // Only one probe loop keeps running, because TestBusiness returns early once
                    // isTest is set.
                    ThreadPool.QueueUserWorkItem(TestBusiness);
                }
                return _businessAddress;
            }
            set
            {
                _businessAddress = value;
            }
        }
        private static bool isTest = false;
        /// <summary>
        /// Only probes when there is an alternative to switch to. With one address the method
        /// returns and the address is never changed. The loop runs for the life of the process,
        /// since nothing shown clears isTest.
        /// </summary>
        private static void TestBusiness(object obj)
        {
            if (ConfigUtils.BusinessAddress.Count > 1)
            {
                if (isTest) return;
                isTest = true;
                while (isTest)
                {
                    // A new client is built on each pass from BusinessAddress, so after
                    // SetBusinessAddress rotates, the next probe targets the new address.
                    HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                    // TestInterval is in seconds and the timeout is in milliseconds. The default
                    // of 20 gives 20000.
                    httpClient.Timeout = ConfigUtils.TestInterval * 1000;
                    UrlencodedFormData formData = new UrlencodedFormData();
                    string html = "";
                    using (HtmlContent htmlContent = httpClient.Post(ConfigUtils.GetBusinessUrl("Test"), formData))
                    {
                        html = htmlContent.Html;
                    }
                    // Any reply body that contains "ok" in any letter case counts as healthy, and
                    // the probe waits a full interval. Otherwise it rotates and retries after one
                    // second.
                    if (!string.IsNullOrEmpty(html) && html.ToLower().Contains("ok"))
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
        /// Position in ConfigUtils.BusinessAddress of the address in use. It starts at 0 to match
        /// the FirstOrDefault pick.
        /// </summary>
        private static int index = 0;
        private static void SetBusinessAddress()
        {
            List<string> list = ConfigUtils.BusinessAddress;
            if (list.Count > 1)
            {
                // Wraps around the list: with three addresses the index goes 0, 1, 2, 0.
                index = index < list.Count - 1 ? index + 1 : 0;
                BusinessAddress = list[index];
            }
        }

        /// <summary>
        /// Volatile because the pool thread reads it in its loop condition. It is set only under
        /// lockRegister, so only the first ServiceRegister call starts the loop.
        /// </summary>
        private static volatile bool isRegister = false;
        private static object lockRegister = new object();

        /// <summary>
        /// Every call writes a debug log line, but later calls return without starting a second
        /// loop.
        /// </summary>
        public static void ServiceRegister()
        {
            LogUtils.Debug("【BaseBll.ServiceRegister】", true);
            lock (lockRegister)
            {
                if (isRegister) return;
                isRegister = true;
                ThreadPool.QueueUserWorkItem((o) =>
                {
                    while (isRegister)
                    {
                        SdkRegisterModel model = new SdkRegisterModel();
                        model.Id = ConfigUtils.Id;
                        model.PrinterBrand = ConfigUtils.SdkBrand.GetValue();
                        model.MachineName = ConfigUtils.MachineName;
                        model.IpAddress = ConfigUtils.ServerIp;
                        // With no configured ServerIp, all local addresses are sent, joined by
                        // semicolons.
                        if (string.IsNullOrEmpty(model.IpAddress))
                        {
                            model.IpAddress = ConfigUtils.GetAllIp();
                        }
                        model.Port = ConfigUtils.Port;
                        model.SerialNumber = ConfigUtils.SerialNumber;
                        // Sent unencrypted. GetFormData adds the Id and Key currently held in
                        // ConfigUtils, which start at 0 and empty until the first successful
                        // reply.
                        ResultModel<ServiceIdKeyModel> result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), model, false);
                        if (result != null && result.Status == ResultStatus.ok.GetValue())
                        {
                            // Assigns only on change because each ConfigUtils setter writes to the
                            // config database.
                            if (ConfigUtils.Id != result.Data.Id)
                            {
                                ConfigUtils.Id = result.Data.Id;
                            }
                            if (ConfigUtils.Key != result.Data.Key)
                            {
                                ConfigUtils.Key = result.Data.Key;
                            }
                            // After success it waits ServiceRegisterInterval seconds (default 60,
                            // so 60000 ms). After a failure or null result it retries in 5
                            // seconds.
                            Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                        {
                            Thread.Sleep(5000);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// The form always carries id, key and data. An empty serialization is sent as an empty
        /// string and is not encrypted.
        /// </summary>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            MultipartFormData formData = new MultipartFormData();
            formData.AddParam("id", ConfigUtils.Id.ToString());
            formData.AddParam("key", ConfigUtils.Key);
            string json = data.Serialize() ?? string.Empty;
            if (isEncrypt && !string.IsNullOrEmpty(json))
            {
                json = EncryptUtils.Encrypt(json);
            }
            formData.AddParam("data", json);
            return formData;
        }

        /// <summary>
        /// Returns null when the transport failed, after logging the status description and error.
        /// A successful reply is decrypted first when isEncrypt is set, and then deserialized.
        /// </summary>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            ResultModel<T> result = null;
            if (htmlContent.Success)
            {
                string json = htmlContent.Html;
                if (isEncrypt)
                {
                    json = EncryptUtils.Decrypt(htmlContent.Html);
                }
                result = json.Deserialize<ResultModel<T>>();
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
        /// status stays none when no result came back. Otherwise it is the server status cast to
        /// ResultStatus. error is filled only when that status is not ok.
        /// </summary>
        public static T Get<T>(string url, object data, out ResultStatus status, out string error) 
        {
            ResultModel<T> result = Get<T>(url, data, true);
            error = string.Empty;
            status = ResultStatus.none;
            if (result != null && result.Status != ResultStatus.ok.GetValue())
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
        /// The core request. It returns null when there is no address, when an exception is thrown
        /// (the exception is logged) or when the transport failed. A reply whose status is not ok
        /// is returned as is, after a log line.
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
            if (result == null)
            {
                // For PrinterLoginParam only the Account is written to the log instead of the
                // whole serialized object.
                LogUtils.Info("【BaseBll.Get<T>】return null, url: " + url + data.ToString() + "param:" + (data is PrinterLoginParam ? ((PrinterLoginParam)data).Account : data.Serialize()), true);
            }
            if (result != null && result.Status != ResultStatus.ok.GetValue())
            {
                LogUtils.Info("【BaseBll.Get<T>】url: " + url + ", Status: " + ((ResultStatus)result.Status).ToString() + ", Msg: " + result.Msg + "param:" + (data is PrinterLoginParam ? ((PrinterLoginParam)data).Account : data.Serialize()), true);
            }
            return result;
        }

        /// <summary>
        /// Logs the request, then returns Data, or default(T) when no result came back, whatever
        /// the status.
        /// </summary>
        public static T Get<T>(string url, object data)
        {
            LogUtils.Debug(string.Format("【Get<T>】发送请求 url:{0} data:{1}", url, data.Serialize()), true);
            ResultModel<T> result = Get<T>(url, data, true);
            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }

        public static T Get<T>(string url, object data, out string error)
        {
            ResultModel<T> result = Get<T>(url, data, true);
            error = string.Empty;
            if (result != null && result.Status != ResultStatus.ok.GetValue())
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
        /// Fire-and-forget form: the result is dropped, and failures show only in the log.
        /// </summary>
        public static void Get(string url, object data)
        {
            Get<string>(url, data, true);
        }
        /// <summary>
        /// error receives the server Msg whatever the status, including ok. A fixed message is set
        /// when no result came back.
        /// </summary>
        public static void Get(string url, object data,out string error)
        {
            ResultModel<string> result = Get<string>(url, data, true);
            error = string.Empty;
            if (result != null)
            {
                error = result.Msg;
            }
            else if (result == null)
            {
                error = "请求失败！";
            }
        }
    }
}
