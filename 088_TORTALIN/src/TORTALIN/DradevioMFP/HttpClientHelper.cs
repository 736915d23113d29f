/*
 * Sends JSON GET and POST requests and turns a successful response body into T with
 * Newtonsoft.Json. A shared static token, when set, goes out as a Bearer Authorization header. For
 * URLs that start with "https", each call first sets process-wide ServicePointManager options: TLS
 * 1.0 to 1.2, Expect100Continue, and a certificate callback that accepts only certificates without
 * policy errors. Each call creates and disposes its own HttpClient and blocks on the task results.
 * A non-success status is logged and gives null.
 */
using CSR.HttpClient;
using CSR.Logs;
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http.Headers;

namespace TORTALIN.DradevioMFP
{
    public class HttpClientHelper
    {
        /// <summary>
        /// Shared by every request in the process; it is added as a Bearer header only when it is
        /// not empty.
        /// </summary>
        public static string token = "";

        /// <summary>
        /// Sets the same process-wide callback as the static methods, so creating an instance
        /// changes certificate checking for all connections, not only for this helper.
        /// </summary>
        public HttpClientHelper()
        {
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
        }

        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            // Accepts a server certificate only when there are no SSL policy errors, so a name
            // mismatch or a broken chain makes the request fail.
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// GET请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <returns></returns>
        public static T GetResponse<T>(string url, IDictionary<string, string> dicGetData = null) where T : class, new()
        {
            try
            {
                // The prefix check is case-sensitive, so a URL that starts with "HTTPS" skips
                // these settings.
                if (url.StartsWith("https"))
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                }
                using (var httpClient = new System.Net.Http.HttpClient())
                {
                    // The TimeSpan is 0 hours, 0 minutes and 10000 seconds, which is 2 hours 46
                    // minutes 40 seconds.
                    httpClient.Timeout = new TimeSpan(0, 0, 10000);
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    if (!string.IsNullOrEmpty(token))
                    {
                        httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
                    }
                    if (dicGetData != null && dicGetData.Count > 0)
                    {
                        // The pairs are appended exactly as given, so url must not already contain
                        // a query, and keys or values that contain characters such as & or spaces
                        // must be encoded by the caller.
                        var getData = CreateLinkString(dicGetData);
                        url = url + getData;
                    }

                    // Blocking on Result surfaces request failures as an AggregateException. The
                    // catch below writes it to the console and rethrows it.
                    HttpResponseMessage response = httpClient.GetAsync(url).Result;

                    // T is a class, so data starts as null, and null is what the caller gets for
                    // any non-success status.
                    var data = default(T);
                    if (response.IsSuccessStatusCode)
                    {
                        var response1 = response.Content.ReadAsStringAsync().Result;
                        LogUtils.Info("【qualetia Post】Respone :" + response1, true);
                        data = JsonConvert.DeserializeObject<T>(response1);
                    }
                    else
                    {
                        LogUtils.Info("【qualetia Post】Respone :" + response.ToString(), true);
                    }
                    return data;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("error ===" + ex + "<url>" + url);
                // The exception is rethrown unchanged after the console write, so callers still
                // have to handle failures themselves.
                throw;
            }
        }

        /// <summary>
        /// POST请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="dicPsotData"></param>
        /// <returns></returns>
        public static T PostResponse<T>(string url, object dicPsotData) where T : class, new()
        {
            // Unlike GetResponse, this method has no catch, so request and deserialization
            // exceptions reach the caller directly.
            if (url.StartsWith("https"))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            }
            
            // The payload is serialized to JSON as one string; a null payload becomes the text
            // "null".
            HttpContent content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(dicPsotData));
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
           
            using (var httpClient = new System.Net.Http.HttpClient())
            {
                // 3000 seconds is 50 minutes.
                httpClient.Timeout = new TimeSpan(0, 0, 3000);

                if (!string.IsNullOrEmpty(token))
                {
                    httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
                }

                var data = default(T);

                HttpResponseMessage response = httpClient.PostAsync(url, content).Result;

                if (response.IsSuccessStatusCode)
                {
                    var response1 = response.Content.ReadAsStringAsync().Result;
                    LogUtils.Info("【qualetia Post】Respone :" + response1, true);
                    // These steps unwrap a JSON document that the server returns as a JSON string.
                    // For example, "{\"a\":1}" with its outer quotes loses them and every
                    // backslash, becoming {"a":1}. Literal \n pairs are removed first, and
                    // backslashes inside real values do not survive either.
                    response1 = response1.Trim("\"".ToCharArray());
                    response1 = response1.Replace("\\n", "");
                    response1 = response1.Replace("\\", "");
                    data = JsonConvert.DeserializeObject<T>(response1);
                }
                else
                {
                    LogUtils.Info("【qualetia Post】Respone :" + response.ToString(), true);
                }
                return data;
            }
        }

        /// <summary>
        /// 根据提供的键值对，创建出符合GET方式的字符串
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        private static string CreateLinkString(IDictionary<string, string> keyValue)
        {
            // Builds "?k1=v1&k2=v2&" and then drops the final character. For example, {a:1, b:2}
            // becomes "?a=1&b=2". An empty dictionary would reduce "?" to "".
            string prestr = "?";

            foreach (var temp in keyValue)
            {
                prestr = prestr + temp.Key + "=" + temp.Value + "&";
            }

            prestr = prestr.Substring(0, prestr.Length - 1);

            return prestr;
        }
    }
}
