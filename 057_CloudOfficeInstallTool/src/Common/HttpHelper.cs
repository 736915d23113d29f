using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace CloudOfficeInstallTool.Common
{
    /// <summary>
    /// GET requests to the SDK server's tool API, with the Authorization header "Bearer " + token.
    /// </summary>
    public static class HttpHelper
    {
        public static string token;

        /// <summary>The response body; an HTTP error status throws WebException.</summary>
        public static string GetAsync(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.Proxy = null;
            request.Timeout = 30000;
            if (!string.IsNullOrEmpty(token))
                request.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        public static T GetObjectAsync<T>(string url)
        {
            return JsonConvert.DeserializeObject<T>(GetAsync(url));
        }
    }
}
