using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DeviceCommunicationSettingNS;

using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevReqExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevReqExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevResExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevResExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevResExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.AddressInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library
{
    /// <summary>
    /// Connects four message names from the device to the events below. The three request handlers
    /// write a reply in a finally block, and an error reply when handling throws. The report gets
    /// no reply, and its failures are only logged.
    /// </summary>
    internal class DevReqManager
    {
        /// <summary>
        /// Each name is registered in the constructor together with its message type and handler.
        /// </summary>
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
               
        /// <summary>
        /// Must be set before StartReceiveEventControl, StopReceiveEventControl or any error reply.
        /// All of them read it without a null check.
        /// </summary>
        public DeviceCommunicationSetting m_DeviceCommunicationSetting;

        private MainReceiveManager m_ReceiveMain;
        /// <summary>
        /// Stays null until the MFPLogInfo setter runs, and is passed as it is to SDKTrace.Fatal.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        
        private DevReqEventDataList m_EventDataList;

        /// <summary>
        /// Each entry pairs a name with its message type and a handler of the matching kind.
        /// Request handlers get DevRequestEventArgs with a response to fill. The report handler
        /// gets DevReportEventArgs.
        /// </summary>
        public DevReqManager()
        {
            m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
            
            m_EventDataList = new DevReqEventDataList();
            m_EventDataList.Add(MSGNAME_REQ_EXT_GET_APPLICATION_INFO, ReceiveMessageLibrary.MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(this.OnEventGetApplicationInfo));
            m_EventDataList.Add(MSGNAME_REQ_EXT_NOTIFY_GET_APPLICATION_INFO, ReceiveMessageLibrary.MessageInfo.enumMessageType.Request, new ReceiveMessageLibrary.DevReqMessageEventHandler(this.OnEventNotifyGetApplicationInfo));
            m_EventDataList.Add(MSGNAME_REQ_EXT_NOTIFY_SET_APPLICATION_INFO, ReceiveMessageLibrary.MessageInfo.enumMessageType.Request, new ReceiveMessageLibrary.DevReqMessageEventHandler(this.OnEventNotifySetApplicationInfo));
            m_EventDataList.Add(MSGNAME_RPT_EXT_NOTIFY_COMPLETE_SET_APPLICATION_INFO, ReceiveMessageLibrary.MessageInfo.enumMessageType.Report, new ReceiveMessageLibrary.DevRptMessageEventHandler(this.OnEventNotifyCompleteSetApplicationInfo));
        }

        /// <summary>
        /// Round-trips one instance of each message type, with an empty DeviceInformation, through
        /// XmlSerialize and XmlDeserialize. The results are discarded, so the fields of this object
        /// are unchanged.
        /// </summary>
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
            // This call is outside the try, so when it throws nothing is undone here.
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
                // If any SetEvent throws, every event and the callback are removed, including
                // events that were never set. The original exception is then rethrown with its
                // stack trace kept.
                this.StopReceiveEventControl(addressInfo);
                throw;
            }
        }

        /// <summary>
        /// Undoes StartReceiveEventControl in reverse order. GetReceiveSetting reads the current
        /// settings. Changing DeviceCommunicationSetting between start and stop therefore passes
        /// different port and SSL values here than at start.
        /// </summary>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {           
            foreach (DevReqEventData eventData in m_EventDataList)
            {
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
            }

            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, this.GetReceiveSetting(), m_EventDataList.ToArray());
        }
                
        /// <summary>
        /// Runs when the device sends a get request. Subscribers must set eventArgs.Response,
        /// because the finally block serializes it on every path.
        /// </summary>
        public void OnEventGetApplicationInfo(object sender, ReceiveMessageLibrary.DevRequestEventArgs e)
        {
            DevExtGetApplicationInfoEventArgs eventArgs = new DevExtGetApplicationInfoEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetApplicationInfo().XmlDeserialize(e.Request.Message);
                
                // With no subscriber the delegate is null and this throws NullReferenceException,
                // which the catch turns into an error reply.
                m_GetApplicationInfoEvent(this, eventArgs);
            }
            catch(Exception ex)
            {
                // Replaces any response a subscriber had already set before throwing.
                eventArgs.Response = new DevResExtGetApplicationInfo();
				eventArgs.Response.FunctionVersion = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion; 
                eventArgs.Response.Result = new Result();
                // ResultInfo "2" with ErrorInfo code "1" makes up the error reply. The other two
                // request handlers use the same values.
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
                // The file stream and content ID are copied only when the subscriber attached a
                // stream. theSignedForm becomes the ContentID.
                if (eventArgs.Response.FileStream != null)
                {
                    e.Response.FileStream = eventArgs.Response.FileStream;
                    e.Response.ContentID = eventArgs.Response.theSignedForm;
                }
            }
        }
        
        /// <summary>
        /// Same flow as OnEventGetApplicationInfo, except that the request's file stream, when
        /// present, is handed to subscribers, and the reply never carries one.
        /// </summary>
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

        /// <summary>
        /// Same flow as OnEventNotifyGetApplicationInfo, for set requests.
        /// </summary>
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
        
        /// <summary>
        /// Reports expect no reply. Exceptions from parsing or from subscribers are logged with
        /// SDKTrace.Fatal and not rethrown. This includes the NullReferenceException when nobody
        /// subscribed.
        /// </summary>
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

		/// <summary>
		/// Write-only. A null setting or a null LogInfo leaves the current logger in place. A
		/// MaxSize of 0 picks the Logger constructor that takes no size. The logger is set on the
		/// receive manager obtained in the constructor, not on this object.
		/// </summary>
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

        /// <summary>
        /// Copies the settings into the receive library's own type, building a new object on each
        /// call.
        /// </summary>
        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            receiveSetting.CertificateFilePath = this.m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            receiveSetting.ClientCertificateRequired = this.m_DeviceCommunicationSetting.ReceiveSetting.ClientCertificateRequired;
            // Convert.ToUInt16 throws OverflowException when Port is outside 0 to 65535, for
            // example 70000. ListenPort in GetReceiveEventInfo takes Port without this conversion.
            receiveSetting.Port = Convert.ToUInt16(this.m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = this.m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            // An enum cast keeps the numeric value, so both SslProtocolType enums must give their
            // members the same numbers.
            receiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting.enumSslProtocolType)this.m_DeviceCommunicationSetting.ReceiveSetting.SslProtocolType;
            receiveSetting.Timeout = this.m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;
            return receiveSetting;
        }
        
        /// <summary>
        /// Builds a new event info for one message name and address from the current settings.
        /// StopReceiveEventControl rebuilds it the same way to remove it.
        /// </summary>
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
