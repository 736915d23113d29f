/*
 * Sends form posts to a business server chosen from the configured address list and turns the
 * replies into ResultModel<T>. Each post made through Get carries the current Id and Key plus a
 * JSON data field that may be encrypted, and the reply is decrypted the same way before it is
 * deserialized. The first read of BusinessAddress starts a background health check that moves to
 * the next address when the current one stops answering. ServiceRegister starts a loop that
 * re-registers this service and refreshes the Id and Key used by later posts.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.SDK.Dradevio.Common;
using System;
using System.Linq;

namespace GalbeNex.SDK.DradevioMFP
{
    public abstract class BaseBll
    {
        private static string _businessAddress = null;
        /// <summary>
        /// Lazily takes the first configured address, and the first read also queues TestBusiness.
        /// If no address is configured the field stays null, so each read queues another check,
        /// which returns at once when there are fewer than two addresses.
        /// </summary>
        public static string BusinessAddress
        {
            get
            {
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
        /// isTest stops a second TestBusiness loop from starting. index is the position of the
        /// address SetBusinessAddress last picked; it starts at 0, the same address the lazy getter
        /// uses.
        /// </summary>
        private static bool isTest = false;
        private static int index = 0;

        /// <summary>
        /// Runs only with two or more addresses. Each round posts to the Test URL with a timeout of
        /// TestInterval seconds. A reply containing "ok" in any case keeps the address and waits
        /// TestInterval seconds; anything else moves to the next address and retries after one
        /// second. An exception ends the loop and is swallowed.
        /// </summary>
        private static void TestBusiness(object obj)
        {
            try
            {
                if (ConfigUtils.BusinessAddress.Count > 1)
                {
                    if (isTest)
                    {
                        return;
                    }
                    isTest = true;
                    while (isTest)
                    {
                        HttpClient httpClient = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                        httpClient.Timeout = ConfigUtils.TestInterval * 1000;
                        UrlencodedFormData formData = new UrlencodedFormData();
                        string html = "";
                        using (var htmlContent = httpClient.Post(ConfigUtils.GetBusinessUrl("Test"), formData))
                        {
                            html = htmlContent.Html;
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
            catch { }
        }

        /// <summary>
        /// Round-robin step: with three addresses, index goes 0 → 1 → 2 → 0. Setting
        /// BusinessAddress here redirects every later Get call. With one address nothing changes.
        /// </summary>
        private static void SetBusinessAddress()
        {
            var addresses = ConfigUtils.BusinessAddress;
            if (addresses.Count > 1)
            {
                index = (index < addresses.Count - 1) ? index + 1 : 0;
                BusinessAddress = addresses[index];
            }
        }

        private static volatile bool isRegister = false;
        private static object lockRegister = new object();
        /// <summary>
        /// The lock and flag let only the first call start the loop. Each round posts unencrypted
        /// registration data. An OK reply with data stores the returned Id and Key, which
        /// GetFormData adds to each Get request, and then waits ServiceRegisterInterval seconds.
        /// Any other reply retries after five seconds.
        /// </summary>
        public static void ServiceRegister()
        {
            lock (lockRegister)
            {
                if (isRegister) return;
                isRegister = true;
                System.Threading.ThreadPool.QueueUserWorkItem((o) =>
                {
                    while (isRegister)
                    {
                        // Exceptions are caught inside the while, so the loop keeps running after
                        // a failed round.
                        try
                        {
                            var model = new SdkRegisterModel();
                            model.Id = ConfigUtils.Id;
                            model.PrinterBrand = PrinterBrandExtension.GetValue(ConfigUtils.SdkBrand);
                            model.MachineName = ConfigUtils.MachineName;
                            model.IpAddress = ConfigUtils.ServerIp;
                            // Falls back to ConfigUtils.GetAllIp when no server IP is configured.
                            if (string.IsNullOrEmpty(model.IpAddress))
                            {
                                model.IpAddress = ConfigUtils.GetAllIp();
                            }
                            model.Port = ConfigUtils.Port;
                            model.SerialNumber = ConfigUtils.SerialNumber;
                            ResultModel<ServiceIdKeyModel> result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), model, false);
                            if (result != null && result.Data != null && result.Status == ResultStatusExtension.GetValue(ResultStatus.OK))
                            {
                                if (ConfigUtils.Id != result.Data.Id)
                                    ConfigUtils.Id = result.Data.Id;
                                if (ConfigUtils.Key != result.Data.Key)
                                    ConfigUtils.Key = result.Data.Key;
                                System.Threading.Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(5000);
                            }
                        }
                        catch { }
                    }
                });
            }
        }

        /// <summary>
        /// Builds the multipart body sent by Get, with id and key as plain fields and data as JSON.
        /// A null serialization becomes an empty string, and an empty string is sent unencrypted
        /// even when isEncrypt is set.
        /// </summary>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            MultipartFormData formData = new MultipartFormData();
            formData.AddParam("id", ConfigUtils.Id.ToString());
            formData.AddParam("key", ConfigUtils.Key);
            string dataStr = JsonUtils.Serialize(data) ?? string.Empty;
            if (isEncrypt && !string.IsNullOrEmpty(dataStr))
            {
                dataStr = EncryptUtils.Encrypt(dataStr);
            }
            formData.AddParam("data", dataStr);
            return formData;
        }

        /// <summary>
        /// Returns null when the HTTP call failed, after logging its status description and error.
        /// On success the body is decrypted when isEncrypt is set, so both sides must use the same
        /// flag, and is then deserialized as ResultModel&lt;T&gt;.
        /// </summary>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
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
        /// Core request. Returns null when no address is known, when the post or parsing throws, or
        /// when the call fails; non-OK statuses are returned but logged. A new client is built per
        /// call from the current BusinessAddress, so a rotation takes effect on the next call.
        /// Request and response logging masks the key.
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
                LogUtils.Info("【BaseBll.Get<T>】return null, url: " + url + (data == null ? string.Empty : data.ToString()) + "param:" + JsonUtils.Serialize(data), true);
            }
            else if (result.Status != ResultStatusExtension.GetValue(ResultStatus.OK))
            {
                LogUtils.Info("【BaseBll.Get<T>】url: " + url + ", Status: " + ((ResultStatus)result.Status).ToString() + ", Msg: " + result.Msg + "param:" + JsonUtils.Serialize(data), true);
            }
            return result;
        }

        /// <summary>
        /// Encrypted call returning only Data. A failed call and a reply without Data both give
        /// default(T), so callers cannot tell them apart.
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

        /// <summary>
        /// error holds Msg only for a non-OK status. It stays empty when no result came back, so an
        /// empty error does not mean success.
        /// </summary>
        public static T Get<T>(string url, object data, out string error)
        {
            ResultModel<T> result = Get<T>(url, data, true);
            error = string.Empty;
            if (result != null)
            {
                if (result.Status != ResultStatusExtension.GetValue(ResultStatus.OK))
                {
                    error = result.Msg;
                }
            }
            if (result == null)
            {
                return default(T);
            }
            return result.Data;
        }

        /// <summary>
        /// status is Error when no result came back; otherwise it is the returned status cast to
        /// ResultStatus.
        /// </summary>
        public static T Get<T>(string url, object data, out ResultStatus status)
        {
            ResultModel<T> result = Get<T>(url, data, true);
            status = ResultStatus.Error;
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
        /// Encrypted call whose result is discarded; failures show only in the log.
        /// </summary>
        public static void Get(string url, object data)
        {
            Get<string>(url, data, true);
        }

        /// <summary>
        /// Unlike the generic overload, error gets Msg for every reply, OK included. It gets a
        /// fixed failure text when no result came back.
        /// </summary>
        public static void Get(string url, object data, out string error)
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
