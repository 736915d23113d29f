/*
 * Sends synchronous GET and POST requests through HttpClient and turns a successful response body
 * into a string, a JSON-deserialized object or an XML-deserialized object. Each call creates and
 * disposes its own HttpClient. It sets the process-wide TLS protocol flags when the URL starts
 * with "https" and adds a bearer token taken from the shared static token field. JSON helpers
 * convert between dictionaries and strings, and CreateLinkString builds the query string used by
 * the GET overload that takes parameters. The certificate validation callback is installed only
 * when an instance is constructed; the static methods never install it themselves.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace GalbeNex.Business.Common
{
    public class HttpClientHelper
    {
        /// <summary>
        /// Assigns the callback to the static ServicePointManager, so it applies process-wide and
        /// stays in force after this instance is gone. Static calls made before any instance exists
        /// run without it, and each new instance assigns the same callback again.
        /// </summary>
        public HttpClientHelper()
        {
            ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
        }

        //重写验证
        private bool CheckValidationResult(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate,
              System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            // Accepts the server certificate only when the platform reported no policy errors. A
            // name mismatch, an untrusted chain or a missing certificate makes the handshake fail.
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Json结果返回
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetResponse(string url)
        {
            if (url.StartsWith("https"))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }

            using (var client = new HttpClient())
            {
                // Only Accept is set here; a GET carries no body, so there is no Content-Type.
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // token is shared static state, so every request sends whatever value the last
                // caller assigned. A null or empty token leaves out the Authorization header.
                if (!string.IsNullOrEmpty(token))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }

                // Network failures and timeouts surface here as an AggregateException from
                // .Result, not as a null return.
                HttpResponseMessage response = client.GetAsync(url).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                // Any non-2xx status, such as 404 or 500, skips reading the body and returns null,
                // so the caller never sees the status code.
                if (response.IsSuccessStatusCode)
                {
                    // Parse the response body.
                    string s2 = response.Content.ReadAsStringAsync().Result;

                    // On every successful call, the full body is written to standard output after
                    // a separator line.
                    Console.WriteLine("-------------");
                    Console.WriteLine(s2);


                    return s2;
                }
                return null;
            }
        }

        /// <summary>
        /// Json结果返回
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static T GetResponse<T>(string url) where T : class,new()
        {
            if (url.StartsWith("https"))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                if (!string.IsNullOrEmpty(token))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }

                HttpResponseMessage response = client.GetAsync(url).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                if (response.IsSuccessStatusCode)
                {
                    // Parse the response body.
                    string s2 = response.Content.ReadAsStringAsync().Result;

                    Console.WriteLine("-------------");
                    Console.WriteLine(s2);

                    // A body holding the JSON literal null also yields null, so a null result does
                    // not by itself mean the request failed. JSON properties that T lacks are
                    // ignored, and T members missing from the JSON keep their defaults.
                    var result = JsonConvert.DeserializeObject<T>(s2);
                    return result;
                }

                return null;
            }
        }

        public static T GetResponse<T>(string url, Dictionary<string,string> dicGetData) where T : class, new()
        {
            if (url.StartsWith("https"))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                if (!string.IsNullOrEmpty(token))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }
                // The guard keeps a null dictionary from reaching CreateLinkString's foreach. The
                // appended string starts with "?", so url is expected to carry no query yet; if it
                // already has one, the result contains a second "?".
                if (dicGetData != null && dicGetData.Count>0)
                {
                    url += HttpClientHelper.CreateLinkString(dicGetData);
                }
                HttpResponseMessage response = client.GetAsync(url).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                if (response.IsSuccessStatusCode)
                {
                    // Parse the response body.
                    string s2 = response.Content.ReadAsStringAsync().Result;

                    Console.WriteLine("-------------");
                    Console.WriteLine(s2);

                    var result = JsonConvert.DeserializeObject<T>(s2);
                    return result;
                }

                return null;
            }
        }

        public static string PostResponse(string url, string postData)
        {
            if (url.StartsWith("https"))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }

            // The content is built before the client. StringContent encodes as UTF-8, and
            // replacing ContentType with a bare media type drops the charset=utf-8 parameter that
            // StringContent had set.
            HttpContent content = new StringContent(postData);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            using (var client = new HttpClient())
            {

                if (!string.IsNullOrEmpty(token))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }

                HttpResponseMessage response = client.PostAsync(url, content).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                if (response.IsSuccessStatusCode)
                {
                    // Parse the response body.
                    string s2 = response.Content.ReadAsStringAsync().Result;

                    Console.WriteLine("-------------");
                    Console.WriteLine(s2);

                    return s2;
                }
                return null;
            }
        }

        /// <summary>
        /// Any object is serialized with Newtonsoft defaults, so null becomes the text null. A
        /// string argument binds to the string overload above instead, which sends the text
        /// unchanged rather than as a quoted JSON string.
        /// </summary>
        public static string PostResponse(string url, object objPsotData,int timeout = 0)
        {
            if (url.StartsWith("https"))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }

            HttpContent content = new StringContent(JsonConvert.SerializeObject(objPsotData));
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            using (var client = new HttpClient())
            {
                if (!string.IsNullOrEmpty(token))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }

                // timeout is in milliseconds; 0 or a negative value keeps HttpClient's default of
                // 100 seconds. It has to be set here, before the first request, because HttpClient
                // rejects Timeout changes once it has sent a request. For example, 5000 gives a
                // 5-second limit, after which the request is cancelled and .Result throws.
                if(timeout > 0)
                {
                    client.Timeout = TimeSpan.FromMilliseconds(timeout);
                }

                HttpResponseMessage response = client.PostAsync(url, content).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                if (response.IsSuccessStatusCode)
                {
                    // Parse the response body.
                    string s2 = response.Content.ReadAsStringAsync().Result;

                    Console.WriteLine("-------------");
                    Console.WriteLine(s2);

                    return s2;
                }
                return null;
            }
        }

        
        /// <summary>
        /// postData is sent exactly as given, with no check that it is valid JSON; the JSON
        /// response is deserialized into T.
        /// </summary>
        public static T PostResponse<T>(string url, string postData) where T : class, new()
        {
            if (url.StartsWith("https"))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            HttpContent content = new StringContent(postData);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            
            using (var client = new HttpClient())
            {
                if (!string.IsNullOrEmpty(token))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }
                // result is assigned only on the success path; every other path returns null.
                T result = null;
                HttpResponseMessage response = client.PostAsync(url, content).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                if (response.IsSuccessStatusCode)
                {
                    // Parse the response body.
                    string s2 = response.Content.ReadAsStringAsync().Result;

                    Console.WriteLine("-------------");
                    Console.WriteLine(s2);

                    result = JsonConvert.DeserializeObject<T>(s2);
                    return result;
                }
                return null;
            }
        }

        
        /// <summary>
        /// Called with a Dictionary&lt;string,object&gt;, overload resolution prefers this
        /// IDictionary parameter over object. Both paths serialize with JsonConvert, so the body is
        /// the same either way, e.g. {"id":1}.
        /// </summary>
        public static T PostResponse<T>(string url, IDictionary<string,object> dicPsotData) where T : class, new()
        {
            if (url.StartsWith("https"))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            HttpContent content = new StringContent(HttpClientHelper.DictionaryToJson(dicPsotData));
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            using (var client = new HttpClient())
            {
                if (!string.IsNullOrEmpty(token))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }
                T result = null;
                HttpResponseMessage response = client.PostAsync(url, content).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                if (response.IsSuccessStatusCode)
                {
                    // Parse the response body.
                    string s2 = response.Content.ReadAsStringAsync().Result;

                    Console.WriteLine("-------------");
                    Console.WriteLine(s2);
                    result = JsonConvert.DeserializeObject<T>(s2);

                    return result; 
                }
                return null;
            }
        }

        /// <summary>
        /// 发送Post请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="dicPsotData"></param>
        /// <returns></returns>
        public static T PostResponse<T>(string url, object dicPsotData) where T : class, new()
        {
            // Receives any argument that is neither a string nor an IDictionary<string,object>.
            // For example, new { id = 1 } is sent as {"id":1}.
            if (url.StartsWith("https"))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            HttpContent content = new StringContent(JsonConvert.SerializeObject(dicPsotData));
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            using (var client = new HttpClient())
            {
                if (!string.IsNullOrEmpty(token))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }
                T result = null;
                HttpResponseMessage response = client.PostAsync(url, content).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                if (response.IsSuccessStatusCode)
                {
                    // Parse the response body.
                    string s2 = response.Content.ReadAsStringAsync().Result;

                    Console.WriteLine("-------------");
                    Console.WriteLine(s2);
                    result = JsonConvert.DeserializeObject<T>(s2);

                    return result;
                }
                return null;
            }
        }

        /// <summary>
        /// 将XML发送到Post
        /// </summary>
        /// <param name="url"></param>
        /// <param name="xmlString">发送的数据</param>
        /// <returns></returns>
        public static T PostXmlResponse<T>(string url, string xmlString) where T : class, new()
        {
            if (url.StartsWith("https"))
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            HttpContent content = new StringContent(xmlString);
            // Unlike the JSON helpers, this method sets no Accept header and does not echo the
            // response body to the console.
            content.Headers.ContentType = new MediaTypeHeaderValue("application/xml");

            using (var client = new HttpClient())
            {
                if (!string.IsNullOrEmpty(token))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }
                T result = null;
                HttpResponseMessage response = client.PostAsync(url, content).Result;  // Blocking call! Program will wait here until a response is received or a timeout occurs.
                if (response.IsSuccessStatusCode)
                {
                    // An empty or non-XML success body makes XmlDeserialize throw. Null is
                    // returned only for non-success statuses.
                    result = HttpClientHelper.XmlDeserialize<T>(response.Content.ReadAsStringAsync().Result);
                }
                return result;
            }
        }

        /// <summary>
        /// XML字符串反序列号一个对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xmlString"></param>
        /// <returns></returns>
        public static T XmlDeserialize<T>(string xmlString) where T : class, new()
        {
            try
            {
                // XmlSerializer expects the root element to match T's type name or its XmlRoot
                // attribute; a mismatched root fails inside Deserialize.
                var xmlSerializer = new XmlSerializer(typeof(T));
                // The reader prohibits DTDs, so any document containing a DOCTYPE throws. With no
                // resolver, no external entity or schema is fetched.
                using (var stringReader = new StringReader(xmlString))
                using (var xmlReader = XmlReader.Create(stringReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    return (T)xmlSerializer.Deserialize(xmlReader);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a null xmlString, is rethrown as a base Exception whose
                // message embeds the whole input string. The original exception is not attached as
                // InnerException, so its type and stack trace are lost.
                throw new Exception("XmlDeserialize发生异常：xmlString:" + xmlString + "异常信息：" + ex.Message);
            }
        }

        /// <summary>
        /// 将Json字符串转换为字典
        /// </summary>
        /// <param name="jsonData">json字符串</param>
        /// <returns>字典</returns>
        public static IDictionary<string, object> JsonToDictionary(string jsonData)
        {
            try
            {
                // Nested objects and arrays come back as JObject and JArray values, not as
                // dictionaries or lists. The JSON text null gives a null dictionary, and a null
                // jsonData throws and is rewrapped below.
                var dic = JsonConvert.DeserializeObject<IDictionary<string, object>>(jsonData);

                return dic;
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow; callers see a base Exception instead of
                // the JSON library's exception type.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 将字典转为Json字符串
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public static string DictionaryToJson(IDictionary<string, object> dic)
        {
            try
            {
                // A null dictionary serializes to the text null rather than throwing.
                var json = JsonConvert.SerializeObject(dic);

                return json;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The caller must pass a non-null dictionary, because foreach on null throws. The GET
        /// overload checks this before calling.
        /// </summary>
        public static string CreateLinkString(Dictionary<string, string> keyValue)
        {
            string p = "?";
            foreach (KeyValuePair<string, string> kv in keyValue)
            {
                // Only values are URL-encoded; keys are inserted verbatim, so they must already be
                // URL-safe. Pairs appear in the dictionary's enumeration order.
                p = p + kv.Key + "=" + WebUtility.UrlEncode(kv.Value) + "&";
            }
            // Removes the trailing "&". For an empty dictionary it removes the "?" itself and
            // returns "". Example: {a:"1 2", b:"x/y"} builds "?a=1+2&b=x%2Fy&", which becomes
            // "?a=1+2&b=x%2Fy".
            p = p.Substring(0, p.Length - 1);

            return p;
        }

        /// <summary>
        /// Public, static and mutable, so one assignment applies to every thread and every helper
        /// call until it is changed. The initial empty value means no Authorization header is sent.
        /// </summary>
        public static string token = "";
    }
}
