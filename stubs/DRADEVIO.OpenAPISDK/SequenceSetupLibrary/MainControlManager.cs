// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the setup sequence: logs in to one device, sends the setup messages of the set function version through BaseLayer and reports the outcome as a StatusInfo.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using ResultNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// Messages go as SOAP to http(s)://ipAddress:SendSetting.Port/ (BaseLayer.AppRequest). A reply
    /// whose Result/ResultInfo is "Ack" succeeds; a Result with ErrorInfo is StatusID "1", a SOAP
    /// fault or a failed connection StatusID "2". The remote setup is converted by the
    /// V{Major}_{Minor}.Convert.SetRemoteSetupParameter of the set function version, and carries
    /// the AuthKey of the last Login.
    /// </summary>
    public class MainControlManager
    {
        private readonly string m_IpAddress;
        private CommonLibrarySetting m_CommonLibrarySetting;
        private string m_AuthKey;

        public MainControlManager(string ipAddress)
        {
            m_IpAddress = ipAddress;
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting { get; private set; }

        /// <summary>Filled by GetDeviceInfo.</summary>
        public DeviceInfo DeviceInfo { get; private set; }

        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            m_CommonLibrarySetting = commonLibrarySetting;
        }

        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        /// <summary>True when this library builds setup messages for that function version.</summary>
        public bool IsSupportedFunctionVersion(FunctionVersion functionVersion)
        {
            return ConvertType(functionVersion, "SetRemoteSetupParameter") != null;
        }

        public StatusInfo GetDeviceInfo()
        {
            XmlElement reply;
            StatusInfo status = Send("AppReqGetDeviceInfo", "<AppReqGetDeviceInfo/>", out reply);
            if (status.TotalStatus == "1")
            {
                XmlElement info = reply["DeviceInfo"];
                DeviceInfo = info == null ? new DeviceInfo()
                    : (DeviceInfo)new XmlSerializer(typeof(DeviceInfo), new XmlRootAttribute("DeviceInfo")).Deserialize(new XmlNodeReader(info));
            }
            if (DeviceInfo == null)
                DeviceInfo = new DeviceInfo();
            if (DeviceInfo.HDD == null)
                DeviceInfo.HDD = new HDD();
            return status;
        }

        public StatusInfo Login()
        {
            var login = DeviceCommunicationSetting.DeviceLoginSetting;
            StringBuilder xml = new StringBuilder("<AppReqLogin><OperatorInfo><UserName>")
                .Append(Escape(login.OperatorInfo.UserName)).Append("</UserName><UserPassword>")
                .Append(Escape(login.OperatorInfo.UserPassword)).Append("</UserPassword></OperatorInfo><DeviceLock>")
                .Append(Escape(login.DeviceLock)).Append("</DeviceLock></AppReqLogin>");
            XmlElement reply;
            StatusInfo status = Send("AppReqLogin", xml.ToString(), out reply);
            if (status.TotalStatus == "1")
                m_AuthKey = reply["AuthKey"] == null ? null : reply["AuthKey"].InnerText;
            return status;
        }

        public StatusInfo Logout()
        {
            XmlElement reply;
            StatusInfo status = Send("AppReqLogout", "<AppReqLogout><AuthKey>" + Escape(m_AuthKey) + "</AuthKey></AppReqLogout>", out reply);
            if (status.TotalStatus == "1")
                m_AuthKey = null;
            return status;
        }

        public StatusInfo SetRemoteSetup(ReqSetRemoteSetup request, ref ResSetRemoteSetup response)
        {
            FunctionVersion version = DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            Type convert = ConvertType(version, "SetRemoteSetupParameter");
            if (convert == null)
                throw new CommonLibrary.SDKLibraryNotSupportedException("Setup function version " + version.Major + "." + version.Minor + " is not supported.");
            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;
            MethodInfo toReq = convert.GetMethod("ToReqMessage", flags);
            MethodInfo toRes = convert.GetMethod("ToResSdkIF", flags);

            object message = toReq.Invoke(null, new object[] { request });
            SetPart(message, "FunctionVersion", version);
            SetPart(message, "OperatorInfo", new { AuthKey = m_AuthKey });

            XmlElement reply;
            string name = message.GetType().Name;
            StatusInfo status = Send(name, Serialize(message), out reply);
            if (status.TotalStatus == "1")
            {
                Type resType = toRes.GetParameters()[0].ParameterType;
                object res = new XmlSerializer(resType).Deserialize(new XmlNodeReader(reply));
                response = (ResSetRemoteSetup)toRes.Invoke(null, new[] { res });
            }
            return status;
        }

        private Type ConvertType(FunctionVersion version, string name)
        {
            return typeof(MainControlManager).Assembly.GetType("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V"
                + version.Major + "_" + version.Minor + ".Convert." + name);
        }

        /// <summary>Creates the message's part of that name and copies the same-named string values into it.</summary>
        private static void SetPart(object message, string part, object values)
        {
            PropertyInfo target = message.GetType().GetProperty(part);
            if (target == null || values == null)
                return;
            object value = Activator.CreateInstance(target.PropertyType);
            foreach (PropertyInfo p in values.GetType().GetProperties())
            {
                PropertyInfo t = target.PropertyType.GetProperty(p.Name);
                if (t != null && t.CanWrite && t.PropertyType == typeof(string))
                    t.SetValue(value, p.GetValue(values, null) as string, null);
            }
            target.SetValue(message, value, null);
        }

        private static string Serialize(object message)
        {
            XmlSerializerNamespaces none = new XmlSerializerNamespaces();
            none.Add("", "");
            StringBuilder text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                new XmlSerializer(message.GetType()).Serialize(writer, message, none);
            return text.ToString();
        }

        private StatusInfo Send(string messageName, string xml, out XmlElement reply)
        {
            reply = null;
            SendSetting send = DeviceCommunicationSetting.SendSetting;
            StatusInfo status = new StatusInfo { TotalStatus = "2", ErrorInfoList = new ErrorInfoList { StatusErrorInfo = new StatusErrorInfo[0] } };
            try
            {
                var request = new BaseLayer.AppRequest.AppRequest(m_IpAddress, send.Port, send.Ssl,
                    send.CertificateFile, send.OpenAPIAuthentication == null ? null : send.OpenAPIAuthentication.UserName,
                    send.OpenAPIAuthentication == null ? null : send.OpenAPIAuthentication.Password);
                request.Timeout = send.Timeout;
                FunctionVersion fv = DeviceCommunicationSetting.FunctionVersionSetting == null ? null : DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                BaseLayer.DataModels.FunctionVersion version = fv == null ? null : new BaseLayer.DataModels.FunctionVersion
                {
                    ApplicationType = int.Parse(fv.ApplicationType),
                    Major = short.Parse(fv.Major),
                    Minor = short.Parse(fv.Minor),
                    Special = fv.Special
                };
                string text = request.Request(messageName, 0, 0, xml, version, null, null).OpenAPIMessageString;
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(text);
                XmlElement root = doc.DocumentElement;
                if (root.LocalName == "Fault")
                {
                    XmlElement result = root["detail"] == null ? null : root["detail"]["Result"];
                    status.ErrorInfoList.StatusErrorInfo = new[] { FaultError(
                        result != null && result["ErrorDetails"] != null ? result["ErrorDetails"].InnerText : Text(root, "faultcode"),
                        result != null && result["ErrorDescription"] != null ? result["ErrorDescription"].InnerText : Text(root, "faultstring")) };
                    return status;
                }
                XmlElement res = root["Result"];
                if (res != null && Text(res, "ResultInfo") == "Ack")
                {
                    reply = root;
                    status.TotalStatus = "1";
                    return status;
                }
                XmlElement error = res == null ? null : res["ErrorInfo"];
                status.ErrorInfoList.StatusErrorInfo = new[] { new StatusErrorInfo
                {
                    StatusID = "1",
                    Result = new ResultNS.Result
                    {
                        ErrorInfo = new ResultNS.ErrorInfo { Code = Text(error, "Code"), Description = Text(error, "Description") }
                    }
                } };
            }
            catch (System.Exception ex) when (ex is System.Net.WebException || ex is XmlException || ex is IOException)
            {
                status.ErrorInfoList.StatusErrorInfo = new[] { FaultError("CommunicationError", ex.Message) };
            }
            return status;
        }

        private static StatusErrorInfo FaultError(string details, string description)
        {
            return new StatusErrorInfo
            {
                StatusID = "2",
                Fault = new Fault { faultcode = details, faultstring = description, detail = new Detail { Result = new FaultResult { ErrorDetails = details, ErrorDescription = description } } }
            };
        }

        private static string Text(XmlElement parent, string name)
        {
            return parent == null || parent[name] == null ? null : parent[name].InnerText;
        }

        private static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(text ?? "");
        }
    }
}
