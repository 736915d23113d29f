// Stand-in for the device vendor's OpenAPI SDK library DeviceStandIn (not served): the device's operation panel, sending the application the messages a user's actions at the panel raise.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.DeviceStandIn
{
    /// <summary>
    /// The panel of a device: each action is one message POSTed as &lt;Name&gt;...&lt;/Name&gt;
    /// to http://address:port/Name of the application's server (authentication, pull print, scan),
    /// and the reply element is given back: &lt;NameResult&gt; from the handler, or &lt;Fault&gt; when the
    /// application refused the message. The device's node (MfpNode) is taken by the application from
    /// the sender's address.
    /// </summary>
    public class StandInPanel
    {
        public StandInPanel(int port, string address = "127.0.0.1")
        {
            Port = port;
            Address = address;
        }

        /// <summary>The address of the application's server the panel talks to.</summary>
        public string Address { get; private set; }

        /// <summary>The application's port the panel talks to.</summary>
        public int Port { get; private set; }

        /// <summary>Sends the message with the given inner XML and gives back the reply element.</summary>
        public XmlElement Send(string message, string innerXml)
        {
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create("http://" + Address + ":" + Port + "/" + message);
            http.Method = "POST";
            http.ContentType = "text/xml; charset=utf-8";
            http.Proxy = null;
            byte[] bytes = Encoding.UTF8.GetBytes("<" + message + ">" + innerXml + "</" + message + ">");
            using (Stream s = http.GetRequestStream())
                s.Write(bytes, 0, bytes.Length);
            string reply;
            try
            {
                using (WebResponse response = http.GetResponse())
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
            return doc.DocumentElement;
        }

        /// <summary>The user presses Start with the listed print objects selected (JobStart).</summary>
        public XmlElement StartJob(params string[] printObjectIds)
        {
            StringBuilder ids = new StringBuilder();
            foreach (string id in printObjectIds)
                ids.Append("<Item>").Append(System.Security.SecurityElement.Escape(id)).Append("</Item>");
            return Send("JobStart", "<PrintObjectIDs>" + ids + "</PrintObjectIDs>");
        }

        /// <summary>The device reports the state of a job it was given (JobStatusNotify).</summary>
        public XmlElement ReportJobStatus(int driverJobId, string status)
        {
            return Send("JobStatusNotify", "<DriverJobID>" + driverJobId + "</DriverJobID><Status>" + status + "</Status>");
        }
    }
}
