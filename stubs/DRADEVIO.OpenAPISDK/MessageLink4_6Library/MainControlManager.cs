// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_6Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System;
using System.Reflection;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AppResExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessageLink4_6Library
{
	public class MainControlManager: IDisposable
	{
		public event GetApplicationInfoEventHandler EventGetApplicationInfo;
		public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo;
		public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo;
		public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo;
		private MainControlManager()
		{
			m_Configuration = new Configuration();
		}
		public MainControlManager(string ipAddress): this()
		{
			if (ipAddress == null)
			{
				throw new SDKLibraryArgumentNullException("address");
			}
			m_Configuration.AddressInfo = new AddressInfo();
			m_Configuration.AddressInfo.IPAddress = ipAddress;
		}
		public MainControlManager(AddressInfo addressInfo): this()
		{
			if (addressInfo == null)
			{
				throw new SDKLibraryArgumentNullException("addressInfo");
			}
			if (addressInfo.IPAddress == null)
			{
				throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
			}
			m_Configuration.AddressInfo = addressInfo;
		}
		public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
		{
			if (commonLibrarySetting == null)
			{
				throw new SDKLibraryArgumentNullException("commonLibrarySetting");
			}
			if (commonLibrarySetting.LogInfo == null)
			{
				throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
			}
			if (commonLibrarySetting.LogInfo.OutputFolder == null)
			{
				throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
			}
			try 
			{
				this.m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, this.m_Configuration.AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
				SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
				SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), this.m_MFPLogInfo);
				this.m_Configuration.CommonLibrarySetting = commonLibrarySetting;
			}
			catch (Exception ex)
			{
				SDKLibraryException sDKLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(sDKLibraryException.Message, this.m_MFPLogInfo);
				throw sDKLibraryException;
			}
		}
		public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			if (deviceCommunicationSetting == null)
			{
				SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (deviceCommunicationSetting.FunctionVersionSetting == null)
			{
				SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
			{
				SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null)
			{
				SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null)
			{
				SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null)
			{
				SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null)
			{
				SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), this.m_MFPLogInfo);
			if (this.m_IsStartingReceiveEvent)
			{
				this.StopReceiveEventControl();
			}
			try 
			{
				this.m_AppReqManager = new AppReqManager(this.m_Configuration.AddressInfo.IPAddress);
				this.m_AppReqManager.CommonLibrarySetting = this.m_Configuration.CommonLibrarySetting;
				this.m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
				StopReceiveEventControl();
				this.m_DevReqManager = new DevReqManager();
				this.m_DevReqManager.CommonLibrarySetting = this.m_Configuration.CommonLibrarySetting;
				this.m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
			}
			catch (Exception ex)
			{
				SDKLibraryException sDKLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(sDKLibraryException.Message, this.m_MFPLogInfo);
				throw sDKLibraryException;
			}
			this.m_Configuration.DeviceCommunicationSetting = deviceCommunicationSetting;
		}
		public void StartReceiveEventControl(bool isCreateCache)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			if (this.m_IsStartingReceiveEvent)
			{
				SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("Event listening has already been started. ");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (this.m_DevReqManager == null)
			{
				SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (this.m_Configuration.DeviceCommunicationSetting == null)
			{
				SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
			{
				SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0 || this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535)
			{
				SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
			{
				if (this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath == null)
				{
					SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath");
					SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
					throw ex;
				}
				if (!File.Exists(this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath))
				{
					SDKLibraryFileNotFoundException ex = new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);
					SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
					throw ex;
				}
			}
			try 
			{
				if (isCreateCache)
				{
					this.m_DevReqManager.CreateCache();
				}
				this.m_DevReqManager.StartReceiveEventControl(this.m_Configuration.AddressInfo);
				this.m_DevReqManager.EventGetApplicationInfo += new GetApplicationInfoEventHandler(this.OnEventGetApplicationInfo);
				this.m_DevReqManager.EventNotifyGetApplicationInfo += new NotifyGetApplicationInfoEventHandler(this.OnEventNotifyGetApplicationInfo);
				this.m_DevReqManager.EventNotifySetApplicationInfo += new NotifySetApplicationInfoEventHandler(this.OnEventNotifySetApplicationInfo);
				this.m_DevReqManager.EventNotifyCompleteSetApplicationInfo += new NotifyCompleteSetApplicationInfoEventHandler(this.OnEventNotifyCompleteSetApplicationInfo);
				this.m_IsStartingReceiveEvent = true;
			}
			catch (Exception ex)
			{
				SDKLibraryException sDKLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(sDKLibraryException.Message, this.m_MFPLogInfo);
				throw sDKLibraryException;
			}
		}
		public void StartReceiveEventControl()
		{
			this.StartReceiveEventControl(false);
		}
		public void StopReceiveEventControl()
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			if (!this.m_IsStartingReceiveEvent)
			{
				return;
			}
			if (this.m_DevReqManager == null)
			{
				return;
			}
			if (this.m_Configuration.DeviceCommunicationSetting == null)
			{
				return;
			}
			if (this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting == null)
			{
				return;
			}
			try 
			{
				this.m_DevReqManager.StopReceiveEventControl(this.m_Configuration.AddressInfo);
				this.m_DevReqManager.EventGetApplicationInfo -= new GetApplicationInfoEventHandler(this.OnEventGetApplicationInfo);
				this.m_DevReqManager.EventNotifyGetApplicationInfo -= new NotifyGetApplicationInfoEventHandler(this.OnEventNotifyGetApplicationInfo);
				this.m_DevReqManager.EventNotifySetApplicationInfo -= new NotifySetApplicationInfoEventHandler(this.OnEventNotifySetApplicationInfo);
				this.m_DevReqManager.EventNotifyCompleteSetApplicationInfo -= new NotifyCompleteSetApplicationInfoEventHandler(this.OnEventNotifyCompleteSetApplicationInfo);
			}
			catch (Exception ex)
			{
				SDKLibraryException sDKLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(sDKLibraryException.Message, this.m_MFPLogInfo);
				throw sDKLibraryException;
			}
			this.m_IsStartingReceiveEvent = false;
		}
		public StatusInfo AppReqExtSetApplicationInfo(AppReqExtSetApplicationInfo inputData, ref AppResExtSetApplicationInfo outputData)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			if (this.AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (this.m_AppReqManager == null)
			{
				SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			if (inputData == null)
			{
				SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData");
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
			SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);
			try 
			{
				StatusInfo statusInfo = this.m_AppReqManager.AppReqExtSetApplicationInfo(inputData, ref outputData);
				SDKTrace.Trace(statusInfo.XmlSerialize(), this.m_MFPLogInfo);
				if (statusInfo.TotalStatus == "1")
				{
					SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);
				}
				return statusInfo;
			}
			catch (Exception ex)
			{
				SDKLibraryException sDKLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				SDKTrace.Fatal(sDKLibraryException.Message, this.m_MFPLogInfo);
				throw sDKLibraryException;
			}
		}
		protected void OnEventGetApplicationInfo(object sender, DevExtGetApplicationInfoEventArgs e)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			SDKTrace.Trace(e.Request.XmlSerialize(), this.m_MFPLogInfo);
			try 
			{
				try 
				{
					if (this.EventGetApplicationInfo == null)
					{
						e.Response = new DevResExtGetApplicationInfo();
						e.Response.Result = this.GetNackResultByApplicationError("The event handler is not registered\\: GetApplicationInfo Event", "130");
						SDKTrace.Fatal("The event handler is not registered\\: ", this.m_MFPLogInfo);
					}
					else
					{
						this.EventGetApplicationInfo(this, e);
						if (e.Response == null)
						{
							e.Response = new DevResExtGetApplicationInfo();
							e.Response.Result = this.GetNackResultByApplicationError("There was no response data from the application\\: GetApplicationInfo Event", "1");
							SDKTrace.Fatal("There was no response data from the application\\: ", this.m_MFPLogInfo);
						}
					}
				}
				catch (Exception ex)
				{
					e.Response = new DevResExtGetApplicationInfo();
					e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetApplicationInfo Event", "129");
					SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				}
			}
			finally
			{
				SDKTrace.Trace(e.Response.XmlSerialize(), this.m_MFPLogInfo);
			}
		}
		protected void OnEventNotifyGetApplicationInfo(object sender, DevExtNotifyGetApplicationInfoEventArgs e)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			SDKTrace.Trace(e.Request.XmlSerialize(), this.m_MFPLogInfo);
			try 
			{
				try 
				{
					if (this.EventNotifyGetApplicationInfo == null)
					{
						e.Response = new DevResExtNotifyGetApplicationInfo();
						e.Response.Result = this.GetNackResultByApplicationError("The event handler is not registered\\: NotifyGetApplicationInfo Event", "130");
						SDKTrace.Fatal("The event handler is not registered\\: ", this.m_MFPLogInfo);
					}
					else
					{
						this.EventNotifyGetApplicationInfo(this, e);
						if (e.Response == null)
						{
							e.Response = new DevResExtNotifyGetApplicationInfo();
							e.Response.Result = this.GetNackResultByApplicationError("There was no response data from the application\\: NotifyGetApplicationInfo Event", "1");
							SDKTrace.Fatal("There was no response data from the application\\: ", this.m_MFPLogInfo);
						}
					}
				}
				catch (Exception ex)
				{
					e.Response = new DevResExtNotifyGetApplicationInfo();
					e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifyGetApplicationInfo Event", "129");
					SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				}
			}
			finally
			{
				SDKTrace.Trace(e.Response.XmlSerialize(), this.m_MFPLogInfo);
			}
		}
		protected void OnEventNotifySetApplicationInfo(object sender, DevExtNotifySetApplicationInfoEventArgs e)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			SDKTrace.Trace(e.Request.XmlSerialize(), this.m_MFPLogInfo);
			try 
			{
				try 
				{
					if (this.EventNotifySetApplicationInfo == null)
					{
						e.Response = new DevResExtNotifySetApplicationInfo();
						e.Response.Result = this.GetNackResultByApplicationError("The event handler is not registered\\: NotifySetApplicationInfo Event", "130");
						SDKTrace.Fatal("The event handler is not registered\\: ", this.m_MFPLogInfo);
					}
					else
					{
						this.EventNotifySetApplicationInfo(this, e);
						if (e.Response == null)
						{
							e.Response = new DevResExtNotifySetApplicationInfo();
							e.Response.Result = this.GetNackResultByApplicationError("There was no response data from the application\\: NotifySetApplicationInfo Event", "1");
							SDKTrace.Fatal("There was no response data from the application\\: ", this.m_MFPLogInfo);
						}
					}
				}
				catch (Exception ex)
				{
					e.Response = new DevResExtNotifySetApplicationInfo();
					e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifySetApplicationInfo Event", "129");
					SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				}
			}
			finally
			{
				SDKTrace.Trace(e.Response.XmlSerialize(), this.m_MFPLogInfo);
			}
		}
		protected void OnEventNotifyCompleteSetApplicationInfo(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			SDKTrace.Trace(e.Report.XmlSerialize(), this.m_MFPLogInfo);
			string text = null;
			try 
			{
				if (this.EventNotifyCompleteSetApplicationInfo == null)
				{
					text = "The response processing is not registered.";
				}
				else
				{
					this.EventNotifyCompleteSetApplicationInfo(this, e);
					text = "Apllication accepted the device report normally.";
				}
			}
			catch (Exception ex)
			{
				text = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", new object[]
					{
						ex.Message,
						ex.Source,
						ex.TargetSite.DeclaringType.FullName,
						ex.TargetSite.Name
					});
			}
			finally
			{
				SDKTrace.Trace(text, this.m_MFPLogInfo);
			}
		}
		private Result GetNackResultByApplicationError(string description, string errorCode)
		{
			Result result = new Result();
			result.ResultInfo = "2";
			result.ErrorInfo = new ErrorInfo();
			result.ErrorInfo.Code = errorCode;
			result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
			return result;
		}
		public AddressInfo AddressInfo
		{
			get
			{
				if (this.m_Configuration.AddressInfo != null)
				{
					return this.m_Configuration.AddressInfo.Clone();
				}
				return null;
			}
		}
		public CommonLibrarySetting CommonLibrarySetting
		{
			get
			{
				if (this.m_Configuration.CommonLibrarySetting != null)
				{
					return this.m_Configuration.CommonLibrarySetting.Clone();
				}
				return null;
			}
		}
		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			get
			{
				if (this.m_Configuration.DeviceCommunicationSetting != null)
				{
					return this.m_Configuration.DeviceCommunicationSetting.Clone();
				}
				return null;
			}
		}
		public bool IsStartingReceiveEvent
		{
			get
			{
				return this.m_IsStartingReceiveEvent;
			}
		}
		public void Dispose()
		{
			this.StopReceiveEventControl();
		}
		private Configuration m_Configuration = null;
		private AppReqManager m_AppReqManager = null;
		private DevReqManager m_DevReqManager = null;
		private MFPLogInfo m_MFPLogInfo = null;
		private bool m_IsStartingReceiveEvent = false;
	}
}
