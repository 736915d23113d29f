// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_12Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DeviceCommunicationSettingNS;

using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.AddressInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library
{
    internal class DevReqManager
    {
        public const string MSGNAME_REQ_EXT_GET_APPLICATION_INFO = "DevReqExtGetApplicationInfo";
        public const string MSGNAME_REQ_EXT_NOTIFY_GET_APPLICATION_INFO = "DevReqExtNotifyGetApplicationInfo";
        public const string MSGNAME_REQ_EXT_NOTIFY_SET_APPLICATION_INFO = "DevReqExtNotifySetApplicationInfo";
        public const string MSGNAME_RPT_EXT_NOTIFY_COMPLETE_SET_APPLICATION_INFO = "DevRptExtNotifyCompleteSetApplicationInfo";
        
        private GetApplicationInfoEventHandler m_GetApplicationInfoEvent;
        public event GetApplicationInfoEventHandler EventGetApplicationInfo
        { 
            add 
            {
                m_GetApplicationInfoEvent += value; 
            }
            remove 
            {
                m_GetApplicationInfoEvent -= value; 
            }
        }
        
        private NotifyGetApplicationInfoEventHandler m_NotifyGetApplicationInfoEvent;
        public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo
        { 
            add 
            {
                m_NotifyGetApplicationInfoEvent += value; 
            }
            remove 
            {
                m_NotifyGetApplicationInfoEvent -= value; 
            }
        }
        
        private NotifySetApplicationInfoEventHandler m_NotifySetApplicationInfoEvent;
        public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo
        { 
            add 
            {
                m_NotifySetApplicationInfoEvent += value; 
            }
            remove 
            {
                m_NotifySetApplicationInfoEvent -= value; 
            }
        }
        
        private NotifyCompleteSetApplicationInfoEventHandler m_NotifyCompleteSetApplicationInfoEvent;
        public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo
        { 
            add 
            {
                m_NotifyCompleteSetApplicationInfoEvent += value; 
            }
            remove 
            {
                m_NotifyCompleteSetApplicationInfoEvent -= value; 
            }
        }
               
        public DeviceCommunicationSetting m_DeviceCommunicationSetting;

        private MainReceiveManager m_ReceiveMain;
        private MFPLogInfo m_MFPLogInfo;
        
        private DevReqEventDataList m_EventDataList;

        public DevReqManager()
        {
            m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
            
            m_EventDataList = new DevReqEventDataList();
            m_EventDataList.Add(MSGNAME_REQ_EXT_GET_APPLICATION_INFO, ReceiveMessageLibrary.MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventGetApplicationInfo));
            m_EventDataList.Add(MSGNAME_REQ_EXT_NOTIFY_GET_APPLICATION_INFO, ReceiveMessageLibrary.MessageInfo.enumMessageType.Request, new ReceiveMessageLibrary.DevReqMessageEventHandler(this.OnEventNotifyGetApplicationInfo));
            m_EventDataList.Add(MSGNAME_REQ_EXT_NOTIFY_SET_APPLICATION_INFO, ReceiveMessageLibrary.MessageInfo.enumMessageType.Request, new ReceiveMessageLibrary.DevReqMessageEventHandler(this.OnEventNotifySetApplicationInfo));
            m_EventDataList.Add(MSGNAME_RPT_EXT_NOTIFY_COMPLETE_SET_APPLICATION_INFO, ReceiveMessageLibrary.MessageInfo.enumMessageType.Report, new ReceiveMessageLibrary.DevRptMessageEventHandler(this.OnEventNotifyCompleteSetApplicationInfo));
        }

        public void CreateCache()
        {
            DevReqExtGetApplicationInfo devReqExtGetApplicationInfo = new DevReqExtGetApplicationInfo();
			devReqExtGetApplicationInfo.DeviceInformation = new IF.DevReqExtGetApplicationInfoNS.DeviceInformation();
            devReqExtGetApplicationInfo.XmlDeserialize(devReqExtGetApplicationInfo.XmlSerialize());
            DevReqExtNotifyGetApplicationInfo devReqExtNotifyGetApplicationInfo = new DevReqExtNotifyGetApplicationInfo();
			devReqExtNotifyGetApplicationInfo.DeviceInformation = new IF.DevReqExtNotifyGetApplicationInfoNS.DeviceInformation();
            devReqExtNotifyGetApplicationInfo.XmlDeserialize(devReqExtNotifyGetApplicationInfo.XmlSerialize());
            DevReqExtNotifySetApplicationInfo devReqExtNotifySetApplicationInfo = new DevReqExtNotifySetApplicationInfo();
			devReqExtNotifySetApplicationInfo.DeviceInformation = new IF.DevReqExtNotifySetApplicationInfoNS.DeviceInformation();
            devReqExtNotifySetApplicationInfo.XmlDeserialize(devReqExtNotifySetApplicationInfo.XmlSerialize());			

            DevRptExtNotifyCompleteSetApplicationInfo devRptExtNotifyCompleteSetApplicationInfo = new DevRptExtNotifyCompleteSetApplicationInfo();
			devRptExtNotifyCompleteSetApplicationInfo.DeviceInformation = new IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DeviceInformation();
            devRptExtNotifyCompleteSetApplicationInfo.XmlDeserialize(devRptExtNotifyCompleteSetApplicationInfo.XmlSerialize());					
        }

        public void  StartReceiveEventControl(AddressInfo addressInfo)
        {
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, this.GetReceiveSetting(), m_EventDataList.ToArray(), addressInfo.MacAddress);

            try
            {
                foreach (DevReqEventData eventData in m_EventDataList)
                {
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
                }
            }
            catch
            {
                this.StopReceiveEventControl(addressInfo);
                throw;
            }
        }

        public void StopReceiveEventControl(AddressInfo addressInfo)
        {           
            foreach (DevReqEventData eventData in m_EventDataList)
            {
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
            }

            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, this.GetReceiveSetting(), m_EventDataList.ToArray());
        }
                
        public void OnEventGetApplicationInfo(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            DevExtGetApplicationInfoEventArgs eventArgs = new DevExtGetApplicationInfoEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetApplicationInfo().XmlDeserialize(e.Request.Message);
                
                m_GetApplicationInfoEvent(this, eventArgs);
            }
            catch(Exception ex)
            {
                eventArgs.Response = new DevResExtGetApplicationInfo();
				eventArgs.Response.FunctionVersion = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion; 
                eventArgs.Response.Result = new Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
                if (eventArgs.Response.FileStream != null)
                {
                    e.Response.FileStream = eventArgs.Response.FileStream;
                    e.Response.ContentID = eventArgs.Response.theSignedForm;
                }
            }
        }
        
        public void OnEventNotifyGetApplicationInfo(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            DevExtNotifyGetApplicationInfoEventArgs eventArgs = new DevExtNotifyGetApplicationInfoEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtNotifyGetApplicationInfo().XmlDeserialize(e.Request.Message);
                if (e.Request.FileStream != null)
                {
                    eventArgs.Request.FileStream = e.Request.FileStream;
                }

                m_NotifyGetApplicationInfoEvent(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtNotifyGetApplicationInfo();
                eventArgs.Response.FunctionVersion = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }        

        public void OnEventNotifySetApplicationInfo(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            DevExtNotifySetApplicationInfoEventArgs eventArgs = new DevExtNotifySetApplicationInfoEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtNotifySetApplicationInfo().XmlDeserialize(e.Request.Message);
                if (e.Request.FileStream != null)
                {
                    eventArgs.Request.FileStream = e.Request.FileStream;
                }

                m_NotifySetApplicationInfoEvent(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtNotifySetApplicationInfo();
                eventArgs.Response.FunctionVersion = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }
        
        public void OnEventNotifyCompleteSetApplicationInfo(object sender, ReceiveMessageLibrary.DevReportEventArgs e)
        {
            DevExtNotifyCompleteSetApplicationInfoEventArgs eventArgs = new DevExtNotifyCompleteSetApplicationInfoEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Report = new DevRptExtNotifyCompleteSetApplicationInfo().XmlDeserialize(e.Report.Message);
                                
                m_NotifyCompleteSetApplicationInfoEvent(this, eventArgs);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

		public CommonLibrarySetting CommonLibrarySetting
		{
			set
			{
				if (value == null)
				{
					return;
				}
				else if (value.LogInfo == null)
				{
					return;
				}
				else if (value.LogInfo.MaxSize == 0)
				{
					m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
				}
				else
				{
					m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
				}
			}
		}

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                m_DeviceCommunicationSetting = value;
            }
        }
        
        public MFPLogInfo MFPLogInfo
        {
            set
            {
                m_MFPLogInfo = value;
            }
        }

        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            receiveSetting.CertificateFilePath = this.m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            receiveSetting.ClientCertificateRequired = this.m_DeviceCommunicationSetting.ReceiveSetting.ClientCertificateRequired;
            receiveSetting.Port = Convert.ToUInt16(this.m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = this.m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting.enumSslProtocolType)this.m_DeviceCommunicationSetting.ReceiveSetting.SslProtocolType;
            receiveSetting.Timeout = this.m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;
            return receiveSetting;
        }
        
        private ReceiveMessageLibrary.ReceiveEventInfo GetReceiveEventInfo(string ipAddress, DevReqEventData eventData)
        {               
            ReceiveMessageLibrary.ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
            receiveEventInfo.Address = ipAddress;
            receiveEventInfo.ListenPort = this.m_DeviceCommunicationSetting.ReceiveSetting.Port;
            receiveEventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            receiveEventInfo.FunctionVersion.ApplicationType = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            receiveEventInfo.FunctionVersion.Major = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            receiveEventInfo.FunctionVersion.Minor = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            receiveEventInfo.FunctionVersion.Special = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            receiveEventInfo.MessageName = eventData.MessageName;
            receiveEventInfo.Event = eventData.EventHandlerObject;

            return receiveEventInfo;
        }
    }
}
