using System.Collections.Generic;
using System.Net.Http;
using System.Text;

namespace Afx.Zb.Common
{
    /// <summary>
    /// One shared HttpClient for the client's REST calls.
    /// </summary>
    public class HttpClientUtil
    {
        public static readonly HttpClientUtil Instance = new HttpClientUtil();

        private readonly HttpClient client = new HttpClient();

        /// <summary>
        /// POSTs the body (JSON unless another content type is given) with the given extra headers and returns
        /// the reply text; a reply other than 2xx throws.
        /// </summary>
        public string PostRestApi(string url, string body, string contentType = null, Dictionary<string, string> headers = null)
        {
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url))
            {
                request.Content = new StringContent(body ?? "", Encoding.UTF8, contentType ?? "application/json");
                if (headers != null)
                {
                    foreach (var h in headers)
                    {
                        request.Headers.TryAddWithoutValidation(h.Key, h.Value);
                    }
                }
                using (HttpResponseMessage response = client.SendAsync(request).Result)
                {
                    response.EnsureSuccessStatusCode();
                    return response.Content.ReadAsStringAsync().Result;
                }
            }
        }
    }
}
