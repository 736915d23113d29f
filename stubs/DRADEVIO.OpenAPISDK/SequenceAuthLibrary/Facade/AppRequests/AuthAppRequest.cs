// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what every request the authentication application sends to the device shares: the protocol settings, the refusal of the last send, and the send itself.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    /// <summary>
    /// A request is sent as an HTTP POST of the XML element &lt;Name&gt; (the class name without
    /// "Request") to http://ipAddress:ClientProtocol.PortNo/Name, holding FunctionVersion
    /// (ApplicationType, Major, Minor) and the request's own values. The device answers
    /// &lt;NameResult&gt; with ResultInfo "Ack", or "Nack" with ErrorCode and Description; a refusal
    /// or a device that cannot be reached fills NackError and Send gives false.
    /// </summary>
    public abstract class AuthAppRequest
    {
        protected AuthAppRequest()
        {
            ClientProtocol = new ClientProtocol();
            NackError = new NackError();
        }

        public ClientProtocol ClientProtocol { get; private set; }

        public NackError NackError { get; private set; }

        public bool HasNackError
        {
            get { return NackError.ErrorCode != null; }
        }

        public bool Send(string ipAddress)
        {
            NackError = new NackError();
            string name = GetType().Name;
            if (name.EndsWith("Request"))
                name = name.Substring(0, name.Length - "Request".Length);
            try
            {
                StringBuilder xml = new StringBuilder();
                using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    writer.WriteStartElement(name);
                    writer.WriteStartElement("FunctionVersion");
                    writer.WriteElementString("ApplicationType", ClientProtocol.FunctionVersion.ApplicationType.ToString());
                    writer.WriteElementString("Major", ClientProtocol.FunctionVersion.Major.ToString());
                    writer.WriteElementString("Minor", ClientProtocol.FunctionVersion.Minor.ToString());
                    writer.WriteEndElement();
                    foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                        writer.WriteElementString(p.Name, Convert.ToString(p.GetValue(this, null)));
                    writer.WriteEndElement();
                }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + ipAddress + ":" + ClientProtocol.PortNo + "/" + name);
                request.Method = "POST";
                request.ContentType = "text/xml; charset=utf-8";
                request.Proxy = null;
                byte[] body = Encoding.UTF8.GetBytes(xml.ToString());
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
                string reply;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    reply = reader.ReadToEnd();

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(reply);
                XmlElement root = doc.DocumentElement;
                if (root["ResultInfo"] != null && root["ResultInfo"].InnerText == "Ack")
                    return true;
                NackError.ErrorCode = root["ErrorCode"] == null ? "Nack" : root["ErrorCode"].InnerText;
                NackError.Description = root["Description"] == null ? "" : root["Description"].InnerText;
            }
            catch (WebException ex)
            {
                NackError.ErrorCode = "ConnectionError";
                NackError.Description = ex.Message;
            }
            return false;
        }
    }
}
