using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Afx.Zb.Common;
using IxteZa;
using Qualetia.Client.Common;

namespace TORTALIN.Common
{
    /// <summary>
    /// One call of the Drive server (105) for the print client: POST http://{host:port}/{url} with the form field
    /// "data" holding the DES-encrypted JSON of the argument (no field for null), the reply being the DES-encrypted
    /// JSON of ResultModel {Status, Msg, Data}. The key is ServerBiz's.
    /// </summary>
    public class ServiceRequest
    {
        private readonly string address;

        public ServiceRequest(string address)
        {
            this.address = address;
        }

        public T Get<T>(string url, object data)
        {
            ResultStatus status;
            string error;
            return Get<T>(url, data, out status, out error);
        }

        /// <summary>
        /// A call whose Data the caller does not read.
        /// </summary>
        public object Get(string url, object data, out ResultStatus status, out string error)
        {
            return Get<object>(url, data, out status, out error);
        }

        /// <summary>
        /// status is the reply's Status (ServerError when the call itself failed) and error its Msg (or the
        /// failure's message); Data is returned only with OK, default(T) otherwise.
        /// </summary>
        public T Get<T>(string url, object data, out ResultStatus status, out string error)
        {
            try
            {
                string reply;
                using (HttpClient client = new HttpClient())
                using (MultipartFormDataContent form = new MultipartFormDataContent())
                {
                    if (data != null)
                    {
                        ByteArrayContent field = new ByteArrayContent(Encoding.UTF8.GetBytes(DESUtils.Encrypt(JsonStringUtil.Serialize(data), ServerBiz.DesKey)));
                        field.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "data" };
                        form.Add(field);
                    }
                    using (HttpResponseMessage response = client.PostAsync(string.Format("http://{0}/{1}", address, url.TrimStart('/')), form).Result)
                    {
                        response.EnsureSuccessStatusCode();
                        reply = response.Content.ReadAsStringAsync().Result;
                    }
                }
                ResultModel<T> result = JsonStringUtil.Deserialize<ResultModel<T>>(DESUtils.Decrypt(reply, ServerBiz.DesKey));
                status = (ResultStatus)result.Status;
                error = result.Msg;
                return status == ResultStatus.OK ? result.Data : default(T);
            }
            catch (Exception ex)
            {
                status = ResultStatus.ServerError;
                error = ex.GetBaseException().Message;
                return default(T);
            }
        }
    }
}
