// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_8Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System;
using System.Net;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.AppRequest;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.AppResExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library
{
    internal class AppReqManager
    {

        private const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        AppRequest m_AppRequest;
        FunctionVersion m_FunctionVersion;


        public AppReqManager(string address)
        {
            this.m_AppRequest = new AppRequest(address, 0, false, null, null, null);
        }
        
        private bool CheckFault(string msg, ref Fault fault)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(msg);

            XmlNodeList list = xmlDoc.GetElementsByTagName("Fault", SOAP_ENV);
            if (list.Count > 0)
            {
                fault = fault.XmlDeserialize(msg);
                return true;
            }

            return false;
        }

        public StatusInfo AppReqExtSetApplicationInfo(AppReqExtSetApplicationInfo inputData, ref AppResExtSetApplicationInfo outputData)
        {
            StatusInfo statusInfo = new StatusInfo();
            Fault fault = new Fault();

            string response = this.m_AppRequest.Request(inputData.GetType().Name,
                                                          0,
                                                          0,
                                                          inputData.XmlSerialize(),
                                                          this.m_FunctionVersion,
                                                          inputData.FileStream,
                                                          inputData.theSignedForm).OpenAPIMessageString;

            
            if (this.CheckFault(response, ref fault))
            {
                statusInfo.TotalStatus = "2";   // 0-Success 1-UnClear 2-Fail

                statusInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo error = new StatusErrorInfo();
                error.ProcessName = inputData.GetType().Name;
                error.StatusID = "2";   // 0-運用継続 1-再送要求 2-中断要求。
                error.Fault = fault;
                statusInfo.ErrorInfoList.Add(error);

                return statusInfo;
            }
            else
            {
                outputData = outputData.XmlDeserialize(response);

                if (outputData.Result.ResultInfo.Equals(Convert.ToString(1)))
                {
                    statusInfo.TotalStatus = Convert.ToString(1);         // 1：UnClear
                }
                else
                {
                    statusInfo.TotalStatus = Convert.ToString(2);         // 2：失敗を含む

                    statusInfo.ErrorInfoList = new ErrorInfoList();
                    StatusErrorInfo error = new StatusErrorInfo();
                    error.ProcessName = inputData.GetType().Name;
                    error.StatusID = Convert.ToString(1);   // 0-運用継続 1-再送要求 2-中断要求。
                    error.Result = outputData.Result;
                    statusInfo.ErrorInfoList.Add(error);

                    return statusInfo;
                }
            }

            return statusInfo;
        }

        #region プロパティ

        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                if (value == null)
                {
                    return;
                }

                if (value.LogInfo == null)
                {
                    return;
                }

                if (value.LogInfo.MaxSize == 0)
                {
                    this.m_AppRequest.Log = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    this.m_AppRequest.Log = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);

                }
            }
        }

        public AddressInfo AddressInfo
        {
            set
            {
                this.m_AppRequest.DevIpAddr = value.IPAddress;
            }
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                if (value.SendSetting == null)
                {
                    return;
                }

                this.m_AppRequest.DevPortNo = value.SendSetting.Port;
                this.m_AppRequest.Timeout = value.SendSetting.Timeout;
                this.m_AppRequest.UseSSL = value.SendSetting.Ssl;
                this.m_AppRequest.CertificateFile = value.SendSetting.CertificateFile;

                SecurityProtocolType bk_SslProtocols = this.m_AppRequest.SslProtocolType;
                this.m_AppRequest.SslProtocolType = default(SecurityProtocolType);
                foreach (SslProtocolType type in Enum.GetValues(typeof(SslProtocolType)))
                {
                    if (!value.SendSetting.SslProtocolType.HasFlag(type))
                    {
                        continue;
                    }

                    switch (type)
                    {
                        case SslProtocolType.Ssl3:
                            this.m_AppRequest.SslProtocolType |= SecurityProtocolType.Ssl3;
                            break;
                        case SslProtocolType.Tls:
                            this.m_AppRequest.SslProtocolType |= SecurityProtocolType.Tls;
                            break;
                        case SslProtocolType.Tls11:
                            this.m_AppRequest.SslProtocolType |= SecurityProtocolType.Tls11;
                            break;
                        case SslProtocolType.Tls12:
                            this.m_AppRequest.SslProtocolType |= SecurityProtocolType.Tls12;
                            break;
                    }
                }
                if (this.m_AppRequest.SslProtocolType == default(SecurityProtocolType))
                {
                    this.m_AppRequest.SslProtocolType = bk_SslProtocols;
                }

                if (value.SendSetting.OpenAPIAuthentication != null)
                {
                    this.m_AppRequest.OpenAPIUserName = value.SendSetting.OpenAPIAuthentication.UserName;
                    this.m_AppRequest.OpenAPIPassword = value.SendSetting.OpenAPIAuthentication.Password;
                }

                if (value.SendSetting.OpenAPIVersion != null)
                {
                    if (value.SendSetting.OpenAPIVersion != null)
                    {
                        this.m_AppRequest.OpenAPIVersion = new ExVersion();
                        if (value.SendSetting.OpenAPIVersion.ProtocolVersion != null)
                        {
                            this.m_AppRequest.OpenAPIVersion.Major = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Major);
                            this.m_AppRequest.OpenAPIVersion.Minor = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Minor);
                        }
                        if (value.SendSetting.OpenAPIVersion.ImplementVersion != null)
                        {
                            this.m_AppRequest.OpenAPIVersion.ImplementVersion = new ImplementVersion();
                            this.m_AppRequest.OpenAPIVersion.ImplementVersion.Core = value.SendSetting.OpenAPIVersion.ImplementVersion.Core;
                            this.m_AppRequest.OpenAPIVersion.ImplementVersion.DeviceCustomize = value.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize;
                        }
                    }
                }

                if ((value.FunctionVersionSetting != null) && (value.FunctionVersionSetting.FunctionVersion != null))
                {
                    this.m_FunctionVersion = new FunctionVersion();
                    this.m_FunctionVersion.ApplicationType = Convert.ToInt32(value.FunctionVersionSetting.FunctionVersion.ApplicationType);
                    this.m_FunctionVersion.Major = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Major);
                    this.m_FunctionVersion.Minor = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Minor);
                    this.m_FunctionVersion.Special = value.FunctionVersionSetting.FunctionVersion.Special;
                }

                if (value.SendSetting.ProxySetting != null)
                {
                    if (value.SendSetting.ProxySetting.Enable)
                    {
                        WebProxy proxy = new WebProxy(value.SendSetting.ProxySetting.ProxyAddress);
                        this.m_AppRequest.ProxyIpAddr = proxy.Address.Host;
                        this.m_AppRequest.ProxyPortNo = proxy.Address.Port;
                        if (value.SendSetting.ProxySetting.Credentials != null)
                        {
                            if ((value.SendSetting.ProxySetting.Credentials.UserName != null)
                            && (value.SendSetting.ProxySetting.Credentials.Password != null))
                            {
                                NetworkCredential credentials = new NetworkCredential(value.SendSetting.ProxySetting.Credentials.UserName,
                                                                                      value.SendSetting.ProxySetting.Credentials.Password);
                                this.m_AppRequest.ProxyCredentials = credentials;
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
