// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): what every setup request shares: the protocol settings, the refusal of the last send, and the send itself.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// A request is sent as an HTTP POST of the XML element &lt;Name&gt; (the class name without
    /// "Request") to http://ipAddress:ClientProtocol.PortNo/Name. It holds FunctionVersion, the
    /// administrator password when one is given, the file as base64 in FileData and the solution key
    /// (hex) in SolutionKey when one is given,
    /// and the request's own settings (SetupXml). The device answers &lt;NameResult&gt; with
    /// ResultInfo "Ack" and the result's elements, or "Nack" with ErrorCode and Description.
    /// A refusal or a device that cannot be reached fills NackError; Send then gives null.
    /// </summary>
    public abstract class SetupRequest
    {
        protected SetupRequest()
        {
            ClientProtocol = new ClientProtocol();
            NackError = new NackError();
        }

        public ClientProtocol ClientProtocol { get; private set; }

        public NackError NackError { get; private set; }

        /// <summary>True when the last send was refused or did not reach the device.</summary>
        public bool HasNackError
        {
            get { return NackError.ErrorCode != null; }
        }

        protected XmlElement Post(string ipAddress, string adminPassword, string filePath, string solutionKey = null)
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
                    SetupXml.Write(writer, "FunctionVersion", ClientProtocol.FunctionVersion);
                    if (adminPassword != null)
                        writer.WriteElementString("AdminPassword", adminPassword);
                    if (filePath != null)
                        writer.WriteElementString("FileData", System.Convert.ToBase64String(File.ReadAllBytes(filePath)));
                    if (solutionKey != null)
                        writer.WriteElementString("SolutionKey", solutionKey);
                    foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                        if (p.CanRead && p.GetIndexParameters().Length == 0)
                            SetupXml.Write(writer, p.Name, p.GetValue(this, null));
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
                    return root;
                NackError.ErrorCode = root["ErrorCode"] == null ? "Nack" : root["ErrorCode"].InnerText;
                NackError.Description = root["Description"] == null ? "" : root["Description"].InnerText;
            }
            catch (WebException ex)
            {
                NackError.ErrorCode = "ConnectionError";
                NackError.Description = ex.Message;
            }
            catch (IOException ex)
            {
                NackError.ErrorCode = "FileError";
                NackError.Description = ex.Message;
            }
            return null;
        }

        /// <summary>The result element of that name read as T (default(T) when absent).</summary>
        protected static T Result<T>(XmlElement reply, string name)
        {
            object value = reply == null ? null : SetupXml.Read(reply[name], typeof(T));
            return value == null ? default(T) : (T)value;
        }
    }
}
