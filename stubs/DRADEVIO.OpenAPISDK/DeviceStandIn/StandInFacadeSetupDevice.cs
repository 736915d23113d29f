// Stand-in for the device vendor's OpenAPI SDK library DeviceStandIn (not served): the device side of the setup Facade requests: the registered applications, their icons and the settings it was sent.
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.DeviceStandIn
{
    /// <summary>
    /// Answers, for StandInSetupDevice's OpenAPI port, a request POSTed as &lt;Name&gt; to /Name:
    /// &lt;NameResult&gt; with ResultInfo Ack or Nack (ErrorCode, Description). LoginAdmin and every
    /// request that carries AdminPassword need the administrator password. SetApplication keeps the
    /// Application element under the next free number (AutoNumbering) or its own No, and refuses an
    /// ID already registered; an application of function version 3.5 or later needs the solution
    /// licence key (SolutionKey) the vendor issued for it: this device holds no vendor key to check
    /// one with, so a missing key or one it cannot check is refused and nothing is registered; GetApplicationInfos lists them; GetApplication gives one back;
    /// DeleteApplication removes one; the authentication application's requests (ConfirmLoginStatus,
    /// LoginUser, ChangeScreen, LogoutUser) need the number of an application it holds (AppNo), LoginUser
    /// keeps the Account logged in through it and LogoutUser ends that login; GetDefaultPanelSetting gives the DefaultPanel last set; SetCommonIcon keeps the file under the next icon number; any
    /// other Set*/Delete* request is kept by name (Settings). Unknown requests are refused.
    /// </summary>
    public class StandInFacadeSetupDevice
    {
        private readonly object m_Lock = new object();
        private readonly SortedDictionary<int, XmlElement> m_Applications = new SortedDictionary<int, XmlElement>();
        private readonly Dictionary<string, string> m_Settings = new Dictionary<string, string>();
        private readonly Dictionary<int, string> m_LoggedIn = new Dictionary<int, string>();
        private int m_IconNo;

        public StandInFacadeSetupDevice(string adminPassword)
        {
            AdminPassword = adminPassword;
        }

        public string AdminPassword { get; set; }

        /// <summary>The numbers of the registered applications.</summary>
        public int[] ApplicationNumbers
        {
            get { lock (m_Lock) return new List<int>(m_Applications.Keys).ToArray(); }
        }

        /// <summary>The account logged in through the application of that number, or null.</summary>
        public string LoggedInAccount(int appNo)
        {
            lock (m_Lock)
            {
                string account;
                return m_LoggedIn.TryGetValue(appNo, out account) ? account : null;
            }
        }

        /// <summary>The answer to the request body POSTed to /name (StandInSetupDevice hands on the requests to its OpenAPI port).</summary>
        internal string Reply(string name, string body)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(body);
                lock (m_Lock)
                    return Answer(name, doc.DocumentElement);
            }
            catch (Exception ex)
            {
                return Nack(name, "InvalidMessage", ex.Message);
            }
        }

        private string Answer(string name, XmlElement message)
        {
            if (message.LocalName != name)
                return Nack(name, "InvalidMessage", "The message is not " + name + ".");
            XmlElement password = message["AdminPassword"];
            if ((password != null || name == "LoginAdmin") && (password == null || password.InnerText != AdminPassword))
                return Nack(name, "AuthenticationError", "The administrator password is wrong.");
            switch (name)
            {
                case "LoginAdmin":
                case "LogoutAdmin":
                    return Ack(name, "");
                case "GetApplicationInfos":
                    StringBuilder list = new StringBuilder("<Applications>");
                    foreach (KeyValuePair<int, XmlElement> app in m_Applications)
                        list.Append("<ApplicationInfo><No>").Append(app.Key).Append("</No>")
                            .Append(Child(app.Value, "ID")).Append(Child(app.Value, "Name")).Append(Child(app.Value, "FunctionVersion"))
                            .Append("</ApplicationInfo>");
                    return Ack(name, list.Append("</Applications>").ToString());
                case "GetApplication":
                {
                    XmlElement app;
                    if (!m_Applications.TryGetValue(Number(message, "ApplicationNo"), out app))
                        return Nack(name, "ApplicationNotFound", "No application has that number.");
                    return Ack(name, app.OuterXml);
                }
                case "SetApplication":
                {
                    XmlElement app = message["Application"];
                    if (app == null)
                        return Nack(name, "InvalidParameter", "The request holds no Application.");
                    string key = Text(message, "SolutionKey");
                    if (!string.IsNullOrEmpty(key))
                        return Nack(name, "InvalidSolutionKey", "The solution key cannot be checked by this device.");
                    if (NeedsSolutionKey(app["FunctionVersion"] ?? message["FunctionVersion"]))
                        return Nack(name, "SolutionKeyRequired", "An application of function version 3.5 or later needs a solution key.");
                    string id = Text(app, "ID");
                    foreach (XmlElement kept in m_Applications.Values)
                        if (Text(kept, "ID") == id)
                            return Nack(name, "ApplicationAlreadyRegistered", "An application with ID " + id + " is registered.");
                    int no = Text(message, "AutoNumbering") == "true" ? 1 : Number(app, "No");
                    if (Text(message, "AutoNumbering") == "true")
                        while (m_Applications.ContainsKey(no)) no++;
                    else if (no <= 0 || m_Applications.ContainsKey(no))
                        return Nack(name, "InvalidParameter", "The application number is taken or invalid.");
                    XmlElement copy = (XmlElement)app.CloneNode(true);
                    XmlElement noElement = copy["No"] ?? (XmlElement)copy.AppendChild(copy.OwnerDocument.CreateElement("No"));
                    noElement.InnerText = no.ToString();
                    m_Applications[no] = copy;
                    return Ack(name, "<ApplicationNo>" + no + "</ApplicationNo>");
                }
                case "DeleteApplication":
                {
                    int no = Number(message, "ApplicationNo");
                    XmlElement app;
                    if (!m_Applications.TryGetValue(no, out app))
                        return Nack(name, "ApplicationNotFound", "No application has that number.");
                    m_Applications.Remove(no);
                    return Ack(name, "<ApplicationID>" + Escape(Text(app, "ID")) + "</ApplicationID>");
                }
                case "ConfirmLoginStatus":
                case "LoginUser":
                case "ChangeScreen":
                case "LogoutUser":
                {
                    int no = Number(message, "AppNo");
                    if (!m_Applications.ContainsKey(no))
                        return Nack(name, "ApplicationNotFound", "No application has that number.");
                    if (name == "LoginUser")
                        m_LoggedIn[no] = Text(message, "Account");
                    else if (name == "LogoutUser")
                        m_LoggedIn.Remove(no);
                    return Ack(name, "");
                }
                case "GetDefaultPanelSetting":
                {
                    string kept;
                    if (!m_Settings.TryGetValue("SetDefaultPanelSetting", out kept))
                        return Ack(name, "<DefaultPanel/>");
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(kept);
                    return Ack(name, Child(doc.DocumentElement, "DefaultPanel"));
                }
                case "SetCommonIcon":
                {
                    XmlElement icon = message["CommonIcon"];
                    int no = icon != null && Text(icon, "AutoNumbering") == "false" ? Number(icon, "IconNo") : ++m_IconNo;
                    m_IconNo = Math.Max(m_IconNo, no);
                    m_Settings[name + "." + no] = message.OuterXml;
                    return Ack(name, "<IconNo>" + no + "</IconNo>");
                }
                default:
                    if (!name.StartsWith("Set") && !name.StartsWith("Delete") && !name.StartsWith("Change"))
                        return Nack(name, "NotSupported", "The device does not serve " + name + ".");
                    m_Settings[name] = message.OuterXml;
                    return Ack(name, "");
            }
        }

        /// <summary>
        /// An application the device already holds when it starts (as one registered earlier), of
        /// that application type ("Authentication", "PullPrint", ...) and function version; gives its number.
        /// </summary>
        public int AddApplication(string id, string name, string applicationType, int major, int minor)
        {
            lock (m_Lock)
            {
                int no = 1;
                while (m_Applications.ContainsKey(no)) no++;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml("<Application><No>" + no + "</No><ID>" + Escape(id) + "</ID><Name>" + Escape(name) + "</Name><FunctionVersion><ApplicationType>"
                    + Escape(applicationType) + "</ApplicationType><Major>" + major + "</Major><Minor>" + minor + "</Minor></FunctionVersion></Application>");
                m_Applications[no] = doc.DocumentElement;
                return no;
            }
        }

        private static bool NeedsSolutionKey(XmlElement version)
        {
            int major = version == null ? 0 : Number(version, "Major");
            int minor = version == null ? 0 : Number(version, "Minor");
            return major > 3 || (major == 3 && minor >= 5);
        }

        private static string Child(XmlElement parent, string name)
        {
            return parent[name] == null ? "" : parent[name].OuterXml;
        }

        private static string Text(XmlElement parent, string name)
        {
            return parent[name] == null ? null : parent[name].InnerText;
        }

        private static int Number(XmlElement parent, string name)
        {
            int value;
            return int.TryParse(Text(parent, name), out value) ? value : 0;
        }

        private static string Ack(string name, string content)
        {
            return "<" + name + "Result><ResultInfo>Ack</ResultInfo>" + content + "</" + name + "Result>";
        }

        private static string Nack(string name, string code, string description)
        {
            return "<" + name + "Result><ResultInfo>Nack</ResultInfo><ErrorCode>" + Escape(code) + "</ErrorCode><Description>"
                + Escape(description) + "</Description></" + name + "Result>";
        }

        private static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(text ?? "");
        }
    }
}
