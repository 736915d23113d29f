/*
 * Keeps one shared business-server address and sends every request from derived business classes
 * through a single POST helper. That helper wraps an id, a key and a JSON payload, and unwraps a
 * JSON ResultModel from the reply. The address is read lazily from the first configured entry.
 * That first read also queues a background probe which, when several addresses are configured,
 * checks the current one in a loop and rotates to the next on a bad reply. ServiceRegister starts
 * a separate loop that re-registers this service and stores the id and key the server returns,
 * which every later request then carries. The Get overloads differ only in how they hand back the
 * result: the whole model, the data alone, or the data with its status and message.
 */
using System;
using System.Linq;
using GalbeNex.DriveServer.Common;
using CSR.HttpClients;
using CSR.Common;
using CSR.Logs;
using System.Threading;
using GalbeNex.Business.Enums;
using GalbeNex.Business.DTO;

namespace GalbeNex.DriveServer.Bll
{
    /// <summary>
    /// All members are static, so every derived class and instance shares one address, one probe,
    /// one registration loop and one id/key pair.
    /// </summary>
    public abstract class BaseBll
    {
        /// <summary>
        /// Null means not yet resolved; once the getter, the rotation or the setter has given it a
        /// value, reads no longer touch configuration or queue a probe.
        /// </summary>
        private static string _businessAddress = null;
        /// <summary>
        /// 业务服务地址
        /// </summary>
        public static string BusinessAddress
        {
            get
            {
                // If the configured list is empty, FirstOrDefault gives null, so the field stays
                // null and each later read repeats this branch and queues another work item.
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
        /// Set on the first probe run so any further queued probe returns at once; nothing in this
        /// class clears it, so the loop keeps running.
        /// </summary>
        private static bool isTest = false;
        /// <summary>
        /// Runs on a thread-pool thread; with zero or one configured address it returns
        /// immediately, since there is nothing to rotate to.
        /// </summary>
        private static void TestBusiness(object obj)
        {
            if (ConfigUtils.BusinessAddress.Count > 1)
            {
                if (isTest)
                    return;
                isTest = true;
                // Each pass posts an empty form to the Test URL; a reply containing "ok" in any
                // case waits TestInterval seconds before the next check, while any other or empty
                // reply rotates the address and checks again after one second.
                while (isTest)
                {
                    // Rebuilt on every pass from the property, so after a rotation the next probe
                    // targets the new address.
                    HttpClient client = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                    // A probe that hangs holds this loop for TestInterval seconds at most before the
                    // switch.
                    client.Timeout = ConfigUtils.TestInterval * 1000;
                    UrlencodedFormData param = new UrlencodedFormData();
                    // An empty or null Html is handled the same way as a reply without "ok".
                    string html = "";
                    using (HtmlContent result = client.Post(ConfigUtils.GetBusinessUrl("Test"), param))
                    {
                        html = result.Html;
                    }
                    if (!string.IsNullOrEmpty(html))
                    {
                        if (html.ToLower().Contains("ok"))
                            Thread.Sleep(ConfigUtils.TestInterval * 1000);
                        else
                        {
                            SetBusinessAddress();
                            Thread.Sleep(1000);
                        }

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
        /// Position of the current address in the configured list; it starts at 0, matching the
        /// FirstOrDefault seed.
        /// </summary>
        private static int index = 0;
        private static void SetBusinessAddress()
        {
            var lst = ConfigUtils.BusinessAddress;
            if (lst.Count > 1)
            {
                // Cycles through the list: with three addresses the index goes 0 → 1 → 2 → 0.
                // Assigning through the property setter skips the lazy branch, so no extra probe
                // is queued.
                index = index < lst.Count - 1 ? (index + 1) : 0;
                BusinessAddress = lst[index];
            }
        }

        private static volatile bool isRegister = false;
        private static object lockRegister = new object();

        /// <summary>
        /// 服务注册
        /// </summary>
        public static void ServiceRegister()
        {
            // Making the check and the set atomic ensures that concurrent first calls start only
            // one worker.
            lock (lockRegister)
            {
                if (isRegister)
                {
                    return;
                }
                isRegister = true;
                // Each pass registers this machine unencrypted. On success it adopts any new Id
                // and Key and waits ServiceRegisterInterval seconds; on a null or non-success
                // result it retries after 5 seconds.
                ThreadPool.QueueUserWorkItem(o =>
                {
                    while (isRegister)
                    {
                        ServiceRegisterModel data = new ServiceRegisterModel();
                        data.Id = ConfigUtils.Id;
                        data.ServiceType = ConfigUtils.CurrentType.GetValue();
                        data.MachineName = ConfigUtils.MachineName;
                        data.IpAddress = ConfigUtils.ServerIp;
                        // When no server IP is configured, the value from GetAllIp is sent
                        // instead.
                        if (string.IsNullOrEmpty(data.IpAddress))
                        {
                            data.IpAddress = ConfigUtils.GetAllIp();
                        }
                        data.Port = ConfigUtils.Port;
                        data.SerialNumber = ConfigUtils.SerialNumber;
                        // isEncrypt is false, so the payload goes as plain JSON and the reply is
                        // parsed without decryption, while the stored id and key are still
                        // attached.
                        var result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), data, false);
                        if (result != null && result.Status == ResultStatus.Success.GetValue())
                        {
                            if (ConfigUtils.Id != result.Data.Id)
                            {
                                // From here on GetFormData sends the new Id and Key as the "id"
                                // and "key" fields of every request.
                                ConfigUtils.Id = result.Data.Id;
                            }
                            if (ConfigUtils.Key != result.Data.Key)
                            {
                                ConfigUtils.Key = result.Data.Key;
                            }
                            Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                        }
                        else
                            Thread.Sleep(5 * 1000);
                        // Runs after every registration attempt, so log cleanup follows the
                        // registration schedule.
                        ConfigUtils.DeleteLogs();
                    }
                });
            }
        }

        /// <summary>
        /// 获取提交数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            MultipartFormData formData = new MultipartFormData();
            formData.AddParam("id", ConfigUtils.Id.ToString());
            formData.AddParam("key", ConfigUtils.Key);
            // If serialization yields null or empty, "data" is sent as an empty string and
            // encryption is skipped.
            string pdata = JsonUtils.Serialize(data) ?? string.Empty;
            if (isEncrypt && !string.IsNullOrEmpty(pdata))
            {
                pdata = EncryptUtils.Encrypt(pdata);
            }
            formData.AddParam("data", pdata);
            return formData;
        }

        /// <summary>
        /// 获取提交的结果
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="htmlContent"></param>
        /// <returns></returns>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            ResultModel<T> result = null;
            // Only a successful response is decrypted (using the same flag as the request) and
            // deserialized. A failed one logs its status description and error and leaves the
            // result null.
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
        /// 发起请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <param name="isEncrypt"></param>
        /// <returns></returns>
        public static ResultModel<T> Get<T>(string url, object data, bool isEncrypt)
        {
            // Returns null without sending when no address is known; this read of the property can
            // also be what starts the probe.
            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error("业务服务器地址为空。。。。。。。。。。。。", true);
                return null;
            }
            ResultModel<T> result = null;
            // Any exception from posting, decrypting or deserializing is logged and leaves the
            // result null, so callers see null rather than an exception.
            try
            {
                HttpClient client = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                MultipartFormData formData = GetFormData(data, isEncrypt);
                using (HtmlContent htmlContent = client.Post(url, formData))
                {
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Request】host: {0}, url: {1}, id: {2}, param: {3}", BusinessAddress, url, ConfigUtils.Id, JsonUtils.Serialize(data) ?? ""), true);
                    }
                    result = GetResult<T>(htmlContent, isEncrypt);
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Response】host: {0}, url: {1}, id: {2}, data: {3}", BusinessAddress, url, ConfigUtils.Id, JsonUtils.Serialize(result) ?? ""), true);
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
            // A non-success status is only logged here; the model is still returned, and its
            // status and message are left to the caller.
            if (result != null && result.Status != ResultStatus.Success.GetValue())
            {
                LogUtils.Info("【BaseBll.Get<T>】url: " + url + ", Status: " + ((ResultStatus)result.Status).ToString() + ", " + "Msg: " + result.Msg, true);
            }
            return result;
        }

        /// <summary>
        /// Encrypted call returning Data, or default(T) when nothing came back. A failed call
        /// therefore reads as 0, false or null, and a non-success reply still yields whatever Data
        /// it carried.
        /// </summary>
        public static T Get<T>(string url, object data)
        {
            ResultModel<T> result = Get<T>(url, data, true);
            if (result == null)
                return default(T);
            return result.Data;
        }
        /// <summary>
        /// With no result, status stays UnKnown and error stays empty. With a non-success result,
        /// status is the returned code cast to ResultStatus and error is Msg.
        /// </summary>
        public static T Get<T>(string url, object data, out ResultStatus status, out string error)
        {
            ResultModel<T> result = Get<T>(url, data, true);
            error = string.Empty;
            status = ResultStatus.UnKnown;
            if (result != null)
            {
                if (result.Status != ResultStatus.Success.GetValue())
                {
                    error = result.Msg;
                    status = (ResultStatus)result.Status;
                }
                else
                    status = ResultStatus.Success;
            }
            if (result == null)
                return default(T);
            return result.Data;
        }

        /// <summary>
        /// The outcome is only logged; the caller gets no status.
        /// </summary>
        public static void Get(string url, object data)
        {
            Get<string>(url, data, true);
        }
        /// <summary>
        /// Unlike the generic overload, a missing result sets error to "请求失败！" while status stays
        /// UnKnown.
        /// </summary>
        public static void Get(string url, object data, out ResultStatus status, out string error)
        {
            ResultModel<string> result = Get<string>(url, data, true);
            error = string.Empty;
            status = ResultStatus.UnKnown;
            if (result != null)
            {
                if (result.Status != ResultStatus.Success.GetValue())
                {
                    error = result.Msg;
                    status = (ResultStatus)result.Status;
                }
                else
                    status = ResultStatus.Success;
            }
            else
                error = "请求失败！";
        }

    }
}
