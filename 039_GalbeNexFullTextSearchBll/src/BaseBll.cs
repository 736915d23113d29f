/*
 * Provides the shared plumbing that the business-logic classes here use to call a business server
 * over HTTP. It holds a selectable server address with background failover, a periodic
 * service-registration loop and a family of Get helpers. Each request is a multipart POST that
 * carries the configured id and key plus a JSON data field, which may be encrypted; the reply is
 * decrypted when needed and deserialized into a ResultModel<T>. The first read of BusinessAddress
 * starts a health-check thread, and ServiceRegister starts a second thread that refreshes
 * ConfigUtils.Id and Key, which every later request sends. All state is static, so the address, id
 * and key are shared by every subclass.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.FullTextSearch.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace GalbeNex.FullTextSearch.Bll
{
    public abstract class BaseBll
    {
        /// <summary>
        /// Null means no address has been chosen yet. SetBusinessAddress overwrites it through the
        /// setter during failover.
        /// </summary>
        private static string _businessAddress = null;
        public static string BusinessAddress
        {
            get
            {
                // On the first read, the first configured address is taken and the health-check
                // thread is queued. An empty list leaves the field null, so the next read runs
                // this branch again.
                if (_businessAddress == null)
                {
                    _businessAddress = ConfigUtils.BusinessAddress.FirstOrDefault();
                    ThreadPool.QueueUserWorkItem(new WaitCallback(TestBusiness));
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
        /// Runs on a pool thread. With one configured address or none, there is nothing to fail
        /// over to, so it returns at once. The isTest flag keeps a second queued call from starting
        /// another loop. Each pass posts an empty form to the Test url of the current address, and
        /// the request timeout equals TestInterval converted from seconds to milliseconds.
        /// </summary>
        private static void TestBusiness(object obj)
        {
            if (ConfigUtils.BusinessAddress.Count > 1)
            {
                if (isTest) return;
                isTest = true;
                while (isTest)
                {
                    HttpClient http = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                    http.Timeout = ConfigUtils.TestInterval * 1000;
                    UrlencodedFormData form = new UrlencodedFormData();
                    string html = "";
                    using (HtmlContent hc = http.Post(ConfigUtils.GetBusinessUrl("Test"), form))
                    {
                        html = hc.Html;
                    }
                    // A reply containing "ok" in any letter case counts as healthy, and the loop
                    // waits a full interval. Anything else, including an empty body from a failed
                    // or timed-out call, switches to the next address and checks again after one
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
        /// Position of the current address in ConfigUtils.BusinessAddress. It starts at 0, which
        /// matches the getter's first pick.
        /// </summary>
        private static int index = 0;
        private static void SetBusinessAddress()
        {
            List<string> list = ConfigUtils.BusinessAddress;
            if (list.Count > 1)
            {
                // Moves round-robin: with three addresses the index goes 0, 1, 2, 0, and the
                // setter then replaces the address that all later requests use.
                if (index < list.Count - 1)
                {
                    index++;
                }
                else
                {
                    index = 0;
                }
                BusinessAddress = list[index];
            }
        }

        /// <summary>
        /// Lets only the first ServiceRegister call start the loop. The lock stops two simultaneous
        /// first calls from both passing the check.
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
                // Repeats while isRegister stays true. Each pass sends this service's id, type,
                // machine name, address, port and serial number unencrypted. On success it waits
                // ServiceRegisterInterval seconds; otherwise it retries after 5 seconds.
                ThreadPool.QueueUserWorkItem(o =>
                {
                    while (isRegister)
                    {
                        ServiceRegisterModel vm = new ServiceRegisterModel();
                        vm.Id = ConfigUtils.Id;
                        vm.ServiceType = ConfigUtils.CurrentType.GetValue();
                        vm.MachineName = ConfigUtils.MachineName;
                        vm.IpAddress = ConfigUtils.ServerIp;
                        // When no ServerIp is configured, the value from GetAllIp is sent instead.
                        if (string.IsNullOrEmpty(vm.IpAddress))
                        {
                            vm.IpAddress = ConfigUtils.GetAllIp();
                        }
                        vm.Port = ConfigUtils.Port;
                        vm.SerialNumber = ConfigUtils.SerialNumber;
                        var result = Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), vm, false);
                        if (result != null && result.Status == ResultStatus.Success.GetValue())
                        {
                            // Id and Key are written only when they differ. GetFormData puts these
                            // values into every later request.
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
                        // Log cleanup runs once per registration pass, whether or not registration
                        // succeeded.
                        ConfigUtils.DeleteLogs();
                    }
                });
            }
        }

        /// <summary>
        /// Builds the body that every Get overload sends: id and key as plain fields, and data as
        /// JSON. A null serialization becomes an empty string, which is never encrypted, so the
        /// server always receives a data field.
        /// </summary>
        private static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            MultipartFormData form = new MultipartFormData();
            form.AddParam("id", ConfigUtils.Id.ToString());
            form.AddParam("key", ConfigUtils.Key);
            string jsonData = JsonUtils.Serialize(data) ?? string.Empty;
            if (isEncrypt && !string.IsNullOrEmpty(jsonData))
            {
                jsonData = EncryptUtils.Encrypt(jsonData);
            }
            form.AddParam("data", jsonData);
            return form;
        }

        /// <summary>
        /// Returns null when the HTTP call failed, after logging the status text and the exception.
        /// The same isEncrypt flag that GetFormData uses for the request decides whether the reply
        /// is decrypted before parsing.
        /// </summary>
        private static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            ResultModel<T> vm = null;
            if (htmlContent.Success)
            {
                var htmlString = htmlContent.Html;
                if (isEncrypt)
                {
                    htmlString = EncryptUtils.Decrypt(htmlContent.Html);
                }
                vm = JsonUtils.Deserialize<ResultModel<T>>(htmlString);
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
            return vm;
        }

        /// <summary>
        /// Posts to url on the current BusinessAddress and returns the parsed ResultModel. It
        /// returns null when the address is empty, the call fails or an exception is thrown;
        /// exceptions are logged, not rethrown. A reply with a non-success status is still returned
        /// to the caller.
        /// </summary>
        public static ResultModel<T> Get<T>(string url, object data, bool isEncrypt)
        {
            if (string.IsNullOrEmpty(BaseBll.BusinessAddress))
            {
                LogUtils.Error("业务服务器地址为空。。。。。。。。。。。。", true);
                return null;
            }
            ResultModel<T> vm = null;
            try
            {
                HttpClient http = new HttpClient(string.Format("http://{0}/", BaseBll.BusinessAddress));
                MultipartFormData form = GetFormData(data, isEncrypt);
                using (HtmlContent hc = http.Post(url, form))
                {
                    if (ConfigUtils.IsRequstLog)
                    {
                        // The key is masked in both the request log and the response log.
                        LogUtils.Debug(string.Format("【Request】host: {0}, url: {1}, id: {2}, key, {3}, param: {4}", BaseBll.BusinessAddress, url, ConfigUtils.Id, "******", JsonUtils.Serialize(data) ?? ""), true);
                    }
                    vm = GetResult<T>(hc, isEncrypt);
                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Response】host: {0}, url: {1}, id: {2}, key, {3}, data: {4}", BaseBll.BusinessAddress, url, ConfigUtils.Id, "******", JsonUtils.Serialize(vm) ?? ""), true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【BaseBll.Get<T>】url: " + url, ex, true);
            }
            // A parsed non-success reply is logged with its status name and message. A null result
            // gets the shorter url-only log line.
            if (vm != null && vm.Status != ResultStatus.Success.GetValue())
            {
                LogUtils.Debug("【BaseBll.Get<T>】url: " + url + ", Status: " + ((ResultStatus)vm.Status).ToString() + ", Msg: " + vm.Msg, true);
            }
            else if (vm == null || vm.Status != ResultStatus.Success.GetValue())
            {
                LogUtils.Debug("【BaseBll.Get<T>】url: " + url, true);
            }
            return vm;
        }

        /// <summary>
        /// Makes an encrypted call and returns only Data, or default(T) when the result is null. A
        /// non-success reply still returns whatever Data it carried.
        /// </summary>
        public static T Get<T>(string url, object data)
        {
            var vm = Get<T>(url, data, true);
            if (vm == null) return default(T);
            return vm.Data;
        }

        /// <summary>
        /// Works like the previous overload, but error receives the server's Msg for a non-success
        /// reply. When the request itself failed, error stays empty and the return value is
        /// default(T).
        /// </summary>
        public static T Get<T>(string url, object data, out string error)
        {
            var vm = Get<T>(url, data, true);
            error = string.Empty;
            if (vm != null && vm.Status != ResultStatus.Success.GetValue())
            {
                error = vm.Msg;
            }
            if (vm == null) return default(T);
            return vm.Data;
        }

        public static void Get(string url, object data)
        {
            BaseBll.Get<string>(url, data, true);
        }

        /// <summary>
        /// Unlike the T-returning overload, a null result also sets error, to a generic failure
        /// message. An empty error therefore means the server reported success.
        /// </summary>
        public static void Get(string url, object data, out string error)
        {
            var vm = BaseBll.Get<string>(url, data, true);
            error = string.Empty;
            if (vm != null && vm.Status != ResultStatus.Success.GetValue())
            {
                error = vm.Msg;
                return;
            }
            if (vm == null)
            {
                error = "请求失败！";
            }
        }
    }
}
