// Stand-in for the in-house CSR framework (not served): a multipart/form-data body of text fields.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CSR.HttpClients
{
    public class MultipartFormData : FormData
    {
        private readonly string boundary = "----CSRFormBoundary" + Guid.NewGuid().ToString("N");
        private readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public void AddParam(string name, string value)
        {
            fields.Add(new KeyValuePair<string, string>(name, value ?? string.Empty));
        }

        internal override string ContentType
        {
            get { return "multipart/form-data; boundary=" + boundary; }
        }

        internal override byte[] GetBody()
        {
            var sb = new StringBuilder();
            foreach (var f in fields)
            {
                sb.Append("--").Append(boundary).Append("\r\n");
                sb.Append("Content-Disposition: form-data; name=\"").Append(f.Key).Append("\"\r\n\r\n");
                sb.Append(f.Value).Append("\r\n");
            }
            sb.Append("--").Append(boundary).Append("--\r\n");
            return Encoding.UTF8.GetBytes(sb.ToString());
        }
    }
}
