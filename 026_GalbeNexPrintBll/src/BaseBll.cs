/*
 * Sends every business-server request for the print service and keeps both the server address and
 * this service's registration current. The first read of BusinessAddress takes the first
 * configured address. When more than one address is configured, that first read also starts a
 * background loop that probes the current server and moves to the next address when a probe fails.
 * Get<T> posts a form holding id, key and JSON data to the current address and turns the reply
 * into a ResultModel<T>. The other overloads reduce that result to its Data and an error text.
 * ServiceRegister starts one background loop that registers this service again and again and
 * stores the id and key the server returns, and GetFormData sends those with every later request.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Common;

namespace GalbeNex.Print.Bll
{
    /// <summary>
    /// 基础业务逻辑
    /// </summary>
    public abstract class BaseBll
    {
        /// <summary>
        /// Null means no address has been chosen yet, and the getter fills it on its first read.
        /// </summary>
        static string _businessAddress = null;
        public static string BusinessAddress
        {
            get
            {
                // With an empty configured list FirstOrDefault gives null, so the field stays null
                // and every later read queues TestBusiness again, which then returns at once
                // because the list count is not above one.
                if (_businessAddress == null)
                {
                    _businessAddress = ConfigUtils.BusinessAddress.FirstOrDefault();
                    ThreadPool.QueueUserWorkItem(TestBusiness);
                }

                return _businessAddress;
            }
            // SetBusinessAddress writes here when it rotates, and once the field is non-null the
            // getter no longer queues the probe loop.
            set
            {
                _businessAddress = value;
            }
        }

        /// <summary>
        /// Set to true when the probe loop starts, so a second queued TestBusiness returns without
        /// starting another loop.
        /// </summary>
        static bool isTest = false;
        static void TestBusiness(object obj)
        {
            // With one address there is nothing to move to, so no probing is done.
            if (ConfigUtils.BusinessAddress.Count > 1)
            {
                if (isTest)
                {
                    return;
                }

                isTest = true;

                while (isTest)
                {
                    // A new client is built on each pass from the current BusinessAddress, so a
                    // rotation made on the previous pass is probed on this one.
                    var client = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                    // Uses the same TestInterval * 1000 product as the sleep below, so a
                    // TestInterval of 10 gives 10000.
                    client.Timeout = ConfigUtils.TestInterval * 1000;
                    var data = new UrlencodedFormData();

                    string html = "";
                    // The Test request carries an empty url-encoded form, without the id, key and
                    // data fields that GetFormData adds.
                    using (HtmlContent htmlContent = client.Post(ConfigUtils.GetBusinessUrl("Test"), data))
                    {
                        html = htmlContent.Html;
                    }

                    // The reply is lower-cased before the check, so any text containing "ok" in
                    // any letter case counts as a healthy server, while an empty or failed reply
                    // counts as a failure.
                    if (!string.IsNullOrEmpty(html) && html.ToLower().Contains("ok"))
                    {
                        Thread.Sleep(ConfigUtils.TestInterval * 1000);
                    }
                    else
                    {
                        // On failure the loop moves to the next address and probes it again after
                        // one second instead of waiting the full interval.
                        SetBusinessAddress();
                        Thread.Sleep(1000);
                    }
                }
            }
        }

        /// <summary>
        /// 设置业务地址
        /// </summary>
        static int index = 0;
        /// <summary>
        /// The index steps through the list and wraps around: with three addresses it goes 0→1→2→0.
        /// It starts at 0, which matches the first-entry pick in the getter, so the first failure
        /// moves to list[1].
        /// </summary>
        static void SetBusinessAddress()
        {
            var list = ConfigUtils.BusinessAddress;
            if (list.Count > 1)
            {
                index = (index < list.Count - 1) ? index + 1 : 0;
                BusinessAddress = list[index];
            } 
        }

        /// <summary>
        /// Volatile so the background loop sees the flag without taking the lock, and the loop
        /// keeps running while the flag is true.
        /// </summary>
        static volatile bool isRegister = false;
        static object lockRegister = new object();

        /// <summary>
        /// 服务注册
        /// </summary>
        public static void ServiceRegister()
        {
            // The check and the set happen under one lock, so when several threads call at once
            // only the first one queues the registration loop.
            lock (lockRegister)
            {
                if (isRegister)
                {
                    return;
                }
                else
                {
                    isRegister = true;
                }
            }

            //开启子线程执行服务注册逻辑
            ThreadPool.QueueUserWorkItem(o =>
            {
                // The model is rebuilt on every pass, so changes to the configured values are sent
                // on the next registration.
                while (isRegister)
                {
                    var model = new ServiceRegisterModel();
                    model.Id = ConfigUtils.Id;
                    model.ServiceType = ConfigUtils.CurrentType.GetValue();
                    model.MachineName = ConfigUtils.MachineName;
                    model.IpAddress = ConfigUtils.ServerIp;
                    if (string.IsNullOrEmpty(model.IpAddress))
                    {
                        // When no server IP is configured, the value from GetAllIp is sent in its
                        // place.
                        model.IpAddress = ConfigUtils.GetAllIp();
                    }

                    model.Port = ConfigUtils.Port;
                    model.SerialNumber = ConfigUtils.SerialNumber;

                    //【打印服务】请求服务注册接口
                    var result = BaseBll.Get<ServiceIdKeyModel>(ConfigUtils.GetBusinessUrl("ServiceRegister"), model, false);

                    //服务注册成功后会返回服务id和服务key
                    if (result != null && result.Status == ResultStatus.Ok.GetValue())
                    {
                        // When the server returns a different id or key, both are stored and the
                        // process named in PrinterStatus\GalbeNex.PrinterStatus.pid is ended. A
                        // missing file, non-numeric text or an exited process throws, and the
                        // empty catch swallows it.
                        bool isNew = false;
                        if (ConfigUtils.Id != result.Data.Id)
                        {
                            ConfigUtils.Id = result.Data.Id;
                            isNew = true;
                        }

                        if (ConfigUtils.Key != result.Data.Key)
                        {
                            ConfigUtils.Key = result.Data.Key;
                            isNew = true;
                        }

                        if (isNew)
                        {
                            try
                            {
                                string pid = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrinterStatus\\GalbeNex.PrinterStatus.pid"), Encoding.UTF8);

                                int intId = 0;
                                // TryParse returns false for non-numeric text, so in that case no
                                // process is looked up.
                                if (int.TryParse(pid, out intId))
                                {
                                    // GetProcessById throws when no running process has that id,
                                    // and the empty catch below takes that exception.
                                    System.Diagnostics.Process process = System.Diagnostics.Process.GetProcessById(intId);
                                    if (process != null)
                                    {
                                        process.Kill();
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }

                        // After a successful registration the loop waits ServiceRegisterInterval
                        // seconds; a null or non-Ok result is tried again after 5 seconds.
                        Thread.Sleep(ConfigUtils.ServiceRegisterInterval * 1000);
                    }
                    else
                    {
                        Thread.Sleep(1000 * 5);
                    }

                    // Old logs are cleaned once per pass, whatever the registration result.
                    ConfigUtils.DeleteLogs();
                }
            });
        }
        
        /// <summary>
        /// Builds the three form fields. Id and key come from the last successful registration. A
        /// null JSON result becomes an empty string, and an empty string is sent as it is, without
        /// encryption.
        /// </summary>
        static MultipartFormData GetFormData(object data, bool isEncrypt)
        {
            var formData = new MultipartFormData();

            //在表单中添加参数
            formData.AddParam("id", ConfigUtils.Id.ToString());
            formData.AddParam("key", ConfigUtils.Key);
            var strData = JsonUtils.Serialize(data) ?? string.Empty;

            if (isEncrypt && !string.IsNullOrEmpty(strData))
            {
                strData = EncryptUtils.Encrypt(strData);
            }

            formData.AddParam("data", strData);

            return formData;
        }

        /// <summary>
        /// Returns null when the HTTP call did not succeed, after logging the status description
        /// and the error when they are present. On success the body is decrypted first when
        /// isEncrypt is set and then parsed as JSON.
        /// </summary>
        static ResultModel<T> GetResult<T>(HtmlContent htmlContent, bool isEncrypt)
        {
            ResultModel<T> model = null;
            if (htmlContent.Success)
            {
                string html = htmlContent.Html;
                if (isEncrypt)
                {
                    html = EncryptUtils.Decrypt(htmlContent.Html);
                }

                model = JsonUtils.Deserialize<ResultModel<T>>(html);
            }
            else
            {
                if (!string.IsNullOrEmpty(htmlContent.StatusDescription))
                {
                    LogUtils.Debug("【BaseBll.Get<T>】" + htmlContent.StatusDescription, true); //异常日志
                }

                if (htmlContent.Error != null)
                {
                    LogUtils.Debug("【BaseBll.Get<T>】", htmlContent.Error, true); //异常日志
                }
            }

            return model;
        }

        /// <summary>
        /// 业务逻辑请求【POST请求】
        /// </summary>
        /// <typeparam name="T">业务数据类型（泛型）</typeparam>
        /// <param name="url">业务接口地址</param>
        /// <param name="data">业务数据参数</param>
        /// <param name="isEncrypt">是否需要加密（平台接口是加密的）</param>
        /// <returns>请求业务的结果</returns>
        public static ResultModel<T> Get<T>(string url, object data, bool isEncrypt)
        {
            // Reading BusinessAddress here can be the first read, which picks the address and may
            // start the probe loop. An empty address makes the call return null without sending
            // anything.
            if (string.IsNullOrEmpty(BusinessAddress))
            {
                LogUtils.Error("业务服务器地址为空。。。。。。。。。。。。", true);
                return null;
            }

            ResultModel<T> model = null;
            try
            {
                // The client is built for each call, so a rotation by the probe loop applies from
                // the next request onward.
                var client = new HttpClient(string.Format("http://{0}/", BusinessAddress));
                MultipartFormData formData = GetFormData(data, isEncrypt);

                using (HtmlContent htmlContent = client.Post(url, formData))
                {
                    
                    //请求日志，请求参数和请求结果
                    if (ConfigUtils.IsRequstLog)
                    {
                        // The key is written as *** so that it does not appear in the request log.
                        LogUtils.Debug(string.Format("【Request】host: {0}, url: {1}, id: {2}, key, {3}, param: {4}",
                                                BusinessAddress,
                                                url,
                                                ConfigUtils.Id,
                                                "***",
                                                JsonUtils.Serialize(data) ?? ""),
                                                true);
                    }

                    // If parsing returns null, the model stays null, and the callers treat that
                    // the same as a failed request.
                    model = GetResult<T>(htmlContent, isEncrypt);

                    if (ConfigUtils.IsRequstLog)
                    {
                        LogUtils.Debug(string.Format("【Response】host: {0}, url: {1}, id: {2}, key, {3}, data: {4}",
                                                BusinessAddress,
                                                url,
                                                ConfigUtils.Id,
                                                "***",
                                                JsonUtils.Serialize(model) ?? ""),
                                                true);
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception from the client, encryption or parsing is logged here and the
                // method returns null instead of throwing.
                LogUtils.Error("【BaseBll.Get<T>】url: " + url, err, true);
            }

            // A reply with a non-Ok status is still returned to the caller; it is only logged
            // here, with its status name and message.
            if (model != null && model.Status != ResultStatus.Ok.GetValue())
            {
                LogUtils.Debug("【BaseBll.Get<T>】url: " + url + ", Status: " + ((ResultStatus)model.Status).ToString() + ", Msg: " + model.Msg, true);
            }
            return model;
        }

        /// <summary>
        /// 业务逻辑请求【POST请求】
        /// </summary>
        public static T Get<T>(string url, object data)
        {
            // Always encrypts. A null result gives default(T), which is 0, false or null, so
            // AddQueue's id > 0 check and the retry loops built on Get<bool> treat a failed
            // request as a negative answer. A non-Ok result still returns its Data.
            var result = Get<T>(url, data, true);
            if (result == null)
            {
                return default(T);
            }

            return result.Data;
        }

        /// <summary>
        /// 业务逻辑请求【POST请求】
        /// </summary>
        public static T Get<T>(string url, object data, out string error)
        {
            // error ends as one of three values: empty on an Ok result, the server's Msg on a
            // non-Ok status, or the generic text when there is no result at all.
            var result = Get<T>(url, data, true);
            error = string.Empty;
            if (result != null && result.Status != ResultStatus.Ok.GetValue())
            {
                error = result.Msg;
            }
            else if (result == null)
            {
                error = "请求错误！";
            }

            if (result == null)
            {
                return default(T);
            }

            return result.Data;
        }

        public static void Get(string url, object data)
        {
            // The result is discarded, so the caller gets no sign of whether the request
            // succeeded.
            Get<string>(url, data, true);
        }

        public static void Get(string url, object data, out string error)
        {
            // Same error rules as the generic overload, without returning any data.
            var result = Get<string>(url, data, true);
            error = string.Empty;
            if (result != null && result.Status != ResultStatus.Ok.GetValue())
            {
                error = result.Msg;
                return;
            }

            if (result == null)
            {
                error = "请求错误！";
            }
        }
    }
}
