// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the client of one device's OpenAPI web service (device information, certificate, browser, reboot and the IWS application install/uninstall).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;
using DRADEVIO.CoreLib.Log;
using DRADEVIO.CoreLib.Log.Internal;
using DRADEVIO.CoreLib.Mfp.Common;
using DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Msg;
using DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Msg.MsgParts;
using DRADEVIO.CoreLib.Mfp.Http.Soap.OpenApiExt.Struct;
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg;
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Msg.MsgParts;
using DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Struct;

namespace DRADEVIO.CoreLib.Mfp
{
    /// <summary>
    /// Each request is a SOAP message POSTed to http://address:50083/openapi/{system|ext|iws}
    /// (address may carry another port, "127.0.0.1:8083"). Requests that change the device carry
    /// AdminPassword; the device answers a Result with ResultInfo OK/Success or Error/Failed (with
    /// ErrorDescription and the error code ErrorDetails). A refused administrator login
    /// ("fail login") or a device held by another administrator ("DuringAdminMode") throws
    /// ApplicationException with that text. The device information is read once and kept until
    /// ClearCache.
    /// </summary>
    public class MfpClient
    {
        public const int OpenApiPort = 50083;
        private const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly string m_BaseUrl;
        private XmlElement m_Info;

        public MfpClient(string address)
        {
            if (string.IsNullOrEmpty(address))
                throw new ArgumentNullException("address");
            IpAddress = address;
            m_BaseUrl = "http://" + (address.Contains(":") ? address : address + ":" + OpenApiPort) + "/openapi/";
        }

        public string IpAddress { get; private set; }
        public string AdminPassword { get; set; }
        public string OpenApiUserName { get; set; }
        public string OpenApiPassword { get; set; }

        public void ClearCache()
        {
            m_Info = null;
        }

        public string SerialNo { get { return Info("SerialNo"); } }
        public string ModelName { get { return Info("ModelName"); } }
        public string MacAddress { get { return Info("MacAddress"); } }
        public string MfpControllerVersion { get { return Info("MfpControllerVersion"); } }
        public bool IsPowerOn { get { return Info("PowerOn") == "true"; } }
        public bool DeviceDescriptionEnable { get { return Info("DeviceDescriptionEnable") == "true"; } }
        public bool WebBrowserEnable { get { return Info("WebBrowserEnable") == "true"; } }

        public OapFunctionVersion OpenApiSetupVersion
        {
            get { return OapFunctionVersion.Parse(ApplicationType.SETUP, Info("SetupVersion")) ?? new OapFunctionVersion(ApplicationType.SETUP, 0, 0); }
        }

        public OapFunctionVersion OpenApiAuthenticationVersion
        {
            get { return OapFunctionVersion.Parse(ApplicationType.AUTHENTICATION, Info("AuthenticationVersion")) ?? new OapFunctionVersion(ApplicationType.AUTHENTICATION, 0, 0); }
        }

        /// <summary>The browser authentication versions the device supports (empty when it has no browser authentication).</summary>
        public List<OapFunctionVersion> OpenApiAuthenticationBrowserVersionList
        {
            get
            {
                List<OapFunctionVersion> list = new List<OapFunctionVersion>();
                foreach (XmlNode node in LoadInfo().GetElementsByTagName("AuthenticationBrowserVersion"))
                {
                    OapFunctionVersion v = OapFunctionVersion.Parse(ApplicationType.AUTHENTICATION_BROWSER, node.InnerText);
                    if (v != null)
                        list.Add(v);
                }
                return list;
            }
        }

        /// <summary>The IWS application the device starts into (kiosk); null or empty for none.</summary>
        public string BootApplicationName
        {
            get { return Info("BootApplicationName"); }
            set { SetRemoteSetup("BootApplicationName", value ?? ""); }
        }

        /// <summary>Runs the IWS application appId in the background; null clears it.</summary>
        public void SetIwsAppBackground(string appId)
        {
            SetRemoteSetup("IwsAppBackground", appId ?? "");
        }

        public AppResExtSetRemoteSetup SetWebBrowserEnable(bool enable)
        {
            return SetRemoteSetup("WebBrowserEnable", enable ? "true" : "false");
        }

        public AppResExtSetCertificate InstallCertificate(OapCertificateDetail detail, OapStartDate startDate, int validityPeriod, int keyType, int keyLength, int hashType)
        {
            StringBuilder xml = new StringBuilder();
            Add(xml, "Organization", detail.Organization);
            Add(xml, "OrganizationUnit", detail.OrganizationUnit);
            Add(xml, "Locality", detail.Locality);
            Add(xml, "State", detail.State);
            Add(xml, "Country", detail.Country);
            Add(xml, "Email", detail.Email);
            Add(xml, "StartDate", new DateTime(startDate.Year, startDate.Month, startDate.Day, startDate.Hour, startDate.Minute, startDate.Second).ToString("s"));
            Add(xml, "ValidityPeriod", validityPeriod.ToString());
            Add(xml, "KeyType", keyType.ToString());
            Add(xml, "KeyLength", keyLength.ToString());
            Add(xml, "HashType", hashType.ToString());
            XmlElement reply = Send("ext", "AppReqExtSetCertificate", xml.ToString(), true, 60000);
            return new AppResExtSetCertificate { Result = OapResultOf(reply) };
        }

        /// <summary>Activates the device's web browser; with reboot the device is rebooted after a successful activation. Item 0 is the activation's answer.</summary>
        public object[] ActivateBrowserAndRebbot(bool reboot, string activationCode)
        {
            StringBuilder xml = new StringBuilder();
            Add(xml, "ActivationCode", activationCode);
            XmlElement reply = Send("ext", "AppReqExtActivateBrowser", xml.ToString(), true, 60000);
            AppResExtActivateBrowser res = new AppResExtActivateBrowser { Result = OapResultOf(reply) };
            if (reboot && res.Result.ResultInfo == OapResultInfo.OK)
                return new object[] { res, Reboot() };
            return new object[] { res };
        }

        /// <summary>True when the device accepted the reboot.</summary>
        public bool Reboot()
        {
            XmlElement reply = Send("ext", "AppReqExtReboot", "", true, 60000);
            ClearCache();
            return OapResultOf(reply).ResultInfo == OapResultInfo.OK;
        }

        /// <summary>Waits (up to ten minutes) until the device answers again after a reboot.</summary>
        public void WaitReboot()
        {
            DateTime end = DateTime.Now.AddMinutes(10);
            Thread.Sleep(500);
            while (true)
            {
                try
                {
                    ClearCache();
                    if (IsPowerOn)
                        return;
                }
                catch (WebException)
                {
                    if (DateTime.Now > end)
                        throw;
                }
                Thread.Sleep(500);
            }
        }

        public IwsGetAppListResponse GetIwsAppList(int timeout)
        {
            XmlElement reply = Send("iws", "IwsGetAppList", "", true, timeout);
            List<IwsInstalledApp> apps = new List<IwsInstalledApp>();
            foreach (XmlNode node in reply.GetElementsByTagName("App"))
            {
                XmlElement app = (XmlElement)node;
                apps.Add(new IwsInstalledApp { AppID = Text(app, "AppID"), Name = Text(app, "Name"), Version = Text(app, "Version") });
            }
            return new IwsGetAppListResponse { Result = IwsResultOf(reply), AppList = apps };
        }

        public IwsGetRequestCodeResponse GetRequestCode(string appId, int timeout)
        {
            XmlElement reply = Send("iws", "IwsGetRequestCode", Element("AppID", appId), true, timeout);
            return new IwsGetRequestCodeResponse
            {
                Result = IwsResultOf(reply),
                RequestCode = Text(reply, "RequestCode"),
                SerialNo = Text(reply, "SerialNo"),
                MacAddress = Text(reply, "MacAddress")
            };
        }

        public IwsGetUninstallInfoResponse GetUninstallInfo(string appId, int timeout)
        {
            XmlElement reply = Send("iws", "IwsGetUninstallInfo", Element("AppID", appId), true, timeout);
            return new IwsGetUninstallInfoResponse
            {
                Result = IwsResultOf(reply),
                DeleteRequestCode = Text(reply, "DeleteRequestCode"),
                SerialNo = Text(reply, "SerialNo"),
                MacAddress = Text(reply, "MacAddress")
            };
        }

        /// <summary>Sends the package file with the licence code the licence service issued for the device's request code.</summary>
        public IwsInstallAppResponse InstallApp(string licenseCode, IwsAppInfo appInfo, string filePath, int timeout)
        {
            StringBuilder xml = new StringBuilder();
            Add(xml, "LicenseCode", licenseCode);
            Add(xml, "AppID", appInfo.AppID);
            Add(xml, "Name", appInfo.Name);
            Add(xml, "Version", appInfo.Version);
            Add(xml, "AppType", ((int)appInfo.AppType).ToString());
            Add(xml, "VendorName", appInfo.VendorName);
            Add(xml, "Authorize", ((int)appInfo.Authorize).ToString());
            Add(xml, "Trial", ((int)appInfo.Trial).ToString());
            Add(xml, "FileData", Convert.ToBase64String(File.ReadAllBytes(filePath)));
            XmlElement reply = Send("iws", "IwsInstallApp", xml.ToString(), true, timeout);
            return new IwsInstallAppResponse { Result = IwsResultOf(reply) };
        }

        /// <summary>Removes the application with the delete code the licence service issued for the device's delete request code.</summary>
        public IwsUninstallAppResponse UninstallApp(string appId, string deleteCode, int timeout)
        {
            XmlElement reply = Send("iws", "IwsUninstallApp", Element("AppID", appId) + Element("DeleteCode", deleteCode), true, timeout);
            return new IwsUninstallAppResponse { Result = IwsResultOf(reply) };
        }

        private AppResExtSetRemoteSetup SetRemoteSetup(string name, string value)
        {
            XmlElement reply = Send("ext", "AppReqExtSetRemoteSetup", Element(name, value), true, 60000);
            ClearCache();
            int reboot;
            int.TryParse(Text(reply, "RebootType"), out reboot);
            return new AppResExtSetRemoteSetup { Result = OapResultOf(reply), RebootType = (OapRebootType)reboot };
        }

        private string Info(string name)
        {
            return Text(LoadInfo(), name);
        }

        private XmlElement LoadInfo()
        {
            if (m_Info == null)
                m_Info = Send("system", "GetDeviceInformation", "", false, 60000);
            return m_Info;
        }

        private XmlElement Send(string group, string name, string content, bool admin, int timeout)
        {
            StringBuilder body = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"")
                .Append(SOAP_ENV).Append("\"><soap:Body><").Append(name).Append(">");
            if (admin)
                Add(body, "AdminPassword", AdminPassword);
            if (!string.IsNullOrEmpty(OpenApiUserName))
                body.Append("<OpenApiAuthentication>").Append(Element("UserName", OpenApiUserName)).Append(Element("Password", OpenApiPassword)).Append("</OpenApiAuthentication>");
            body.Append(content).Append("</").Append(name).Append("></soap:Body></soap:Envelope>");
            if (LogConfig.Instance.EnableMsgLog)
                Logger.Debug("MfpClient => " + m_BaseUrl + group + " " + name);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_BaseUrl + group);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;
            request.Proxy = null;
            request.ServerCertificateValidationCallback = SslManager.Validate;
            byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
            using (Stream stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);

            string text;
            try
            {
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    text = reader.ReadToEnd();
            }
            catch (WebException ex)
            {
                HttpWebResponse failed = ex.Response as HttpWebResponse;
                if (failed == null || failed.StatusCode != HttpStatusCode.InternalServerError)
                    throw;
                using (StreamReader reader = new StreamReader(failed.GetResponseStream(), Encoding.UTF8))
                    text = reader.ReadToEnd();
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(text);
            XmlNodeList bodies = doc.GetElementsByTagName("Body", SOAP_ENV);
            XmlElement reply = null;
            if (bodies.Count > 0)
                foreach (XmlNode node in bodies[0].ChildNodes)
                    if (node is XmlElement) { reply = (XmlElement)node; break; }
            if (reply == null)
                throw new ApplicationException("The device gave no answer to " + name + ".");
            if (reply.LocalName == "Fault")
                throw new ApplicationException(Text(reply, "faultstring"));
            string error = Text(reply["Result"], "ErrorDescription");
            if (error == "fail login" || error == "DuringAdminMode")
                throw new ApplicationException(error);
            return reply;
        }

        private static OapResult OapResultOf(XmlElement reply)
        {
            XmlElement result = reply["Result"];
            return new OapResult
            {
                ResultInfo = Text(result, "ResultInfo") == "OK" ? OapResultInfo.OK : OapResultInfo.Error,
                ErrorDescription = Text(result, "ErrorDescription")
            };
        }

        private static IwsResult IwsResultOf(XmlElement reply)
        {
            XmlElement result = reply["Result"];
            int code;
            int.TryParse(Text(result, "ErrorDetails"), out code);
            return new IwsResult
            {
                ResultInfo = Text(result, "ResultInfo") == "Success" ? IwsResultInfo.Success : IwsResultInfo.Failed,
                ErrorDetails = code
            };
        }

        private static string Text(XmlElement parent, string name)
        {
            return parent == null || parent[name] == null ? null : parent[name].InnerText;
        }

        private static string Element(string name, string value)
        {
            return "<" + name + ">" + SecurityElement.Escape(value ?? "") + "</" + name + ">";
        }

        private static void Add(StringBuilder xml, string name, string value)
        {
            xml.Append(Element(name, value));
        }
    }
}
