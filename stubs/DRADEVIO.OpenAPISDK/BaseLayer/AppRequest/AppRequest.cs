// Stand-in for the device vendor's OpenAPI SDK library BaseLayer (not served): SOAP request to the device over HTTP.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.BaseLayer.AppRequest
{
    /// <summary>
    /// Sends one message in a SOAP envelope to http(s)://DevIpAddr:DevPortNo/ and gives back the
    /// element inside the reply's SOAP body (the message, or the soap:Fault). Over TLS the device's own
    /// (self-signed) certificate is accepted.
    /// </summary>
    public class AppRequest
    {
        private const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        public AppRequest(string devIpAddr, int devPortNo, bool useSsl, string certificateFile, string openApiUserName, string openApiPassword)
        {
            DevIpAddr = devIpAddr; DevPortNo = devPortNo; UseSSL = useSsl; CertificateFile = certificateFile;
            OpenAPIUserName = openApiUserName; OpenAPIPassword = openApiPassword;
            Timeout = 5000;
            SslProtocolType = SecurityProtocolType.Tls12;
        }

        public Logger Log { get; set; }
        public string DevIpAddr { get; set; }
        public int DevPortNo { get; set; }
        public int Timeout { get; set; }
        public bool UseSSL { get; set; }
        public string CertificateFile { get; set; }
        public SecurityProtocolType SslProtocolType { get; set; }
        public string OpenAPIUserName { get; set; }
        public string OpenAPIPassword { get; set; }
        public ExVersion OpenAPIVersion { get; set; }
        public string ProxyIpAddr { get; set; }
        public int ProxyPortNo { get; set; }
        public NetworkCredential ProxyCredentials { get; set; }

        public ResponseData Request(string messageName, int sequenceNo, int retry, string message, FunctionVersion functionVersion, Stream fileStream, string signedForm)
        {
            StringBuilder header = new StringBuilder();
            header.Append("<soap:Header><OpenAPIHeader><MessageName>").Append(messageName).Append("</MessageName>");
            if (functionVersion != null)
                header.Append("<FunctionVersion><ApplicationType>").Append(functionVersion.ApplicationType).Append("</ApplicationType><Major>")
                      .Append(functionVersion.Major).Append("</Major><Minor>").Append(functionVersion.Minor).Append("</Minor></FunctionVersion>");
            if (OpenAPIUserName != null)
                header.Append("<UserName>").Append(System.Security.SecurityElement.Escape(OpenAPIUserName)).Append("</UserName>");
            header.Append("</OpenAPIHeader></soap:Header>");
            string body = message ?? "";
            if (body.StartsWith("<?xml")) body = body.Substring(body.IndexOf("?>") + 2);
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SOAP_ENV + "\">" + header + "<soap:Body>" + body + "</soap:Body></soap:Envelope>";

            ServicePointManager.SecurityProtocol = SslProtocolType;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create((UseSSL ? "https://" : "http://") + DevIpAddr + ":" + DevPortNo + "/");
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers.Add("SOAPAction", messageName);
            // A device's TLS certificate is its own, self-signed: the certificate of the device addressed is taken.
            if (UseSSL)
                request.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
            request.Timeout = Timeout;
            if (ProxyIpAddr != null)
            {
                WebProxy proxy = new WebProxy(ProxyIpAddr, ProxyPortNo);
                proxy.Credentials = ProxyCredentials;
                request.Proxy = proxy;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(envelope);
            using (Stream s = request.GetRequestStream()) s.Write(bytes, 0, bytes.Length);

            string reply;
            try
            {
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    reply = reader.ReadToEnd();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                    reply = reader.ReadToEnd();
            }

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(reply);
            XmlNodeList bodies = doc.GetElementsByTagName("Body", SOAP_ENV);
            ResponseData data = new ResponseData();
            foreach (XmlNode node in bodies[0].ChildNodes)
            {
                if (node is XmlElement) { data.OpenAPIMessageString = node.OuterXml; break; }
            }
            return data;
        }
    }
}
