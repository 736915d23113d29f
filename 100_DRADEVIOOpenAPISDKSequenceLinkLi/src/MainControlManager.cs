/*
 * Presents several versioned MessageLink libraries as one object bound to a device address, or to
 * every device when the address is the ANY_DEVICE marker. InitCommonLibrarySetting sets up
 * logging. InitDeviceCommunicationSetting then completes the settings from the device description,
 * builds the library and Sequence object for the chosen send version, and wraps one library per
 * receive version in Receive objects held by a DevReqManagerCollection. StartReceiveEventControl
 * checks the receive settings and relays the collection's four events to this class's events,
 * answering with NACK results when no usable response comes back. Re-init and Dispose tear
 * everything down through ClearDeviceCommunicationSetting.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using CommonLibrarySettingNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;
using DeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using StatusInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;
using ReqSetApplicationInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using ResGetApplicationInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;
using ResNotifyGetApplicationInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;
using ResNotifySetApplicationInfoNS = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;
using DeviceDescriptionSettingNS = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DeviceDescriptionNS = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// The Main interface class for SequenceLinkLibrary.
    /// </summary>
    /// <remarks>
    /// This library is a easy-to-use library for using MessageLink Interface from SDK Applications.
    /// </remarks>
    public class MainControlManager : IDisposable
    {
        #region Constant definition
        /// <summary>
        /// Both IsSupportedFunctionVersion overloads trace the first two texts after the static
        /// check. The third is the message of the SDKLibraryNotSupportedException that
        /// SetDeviceCommunicationSetting throws when any of its three switches meets a version with
        /// no matching MessageLink library.
        /// </summary>
        private const string SPECIFIED_VERSION_IS_SUPPORTED = "Specified version is supported.";
        private const string SPECIFIED_VERSION_IS_NOT_SUPPORTED = "Specified version is not supported.";
        private const string NOT_SUPPORTED_FUNCTION_VERSION = "Specified function version is not supported.";

        /// <summary>
        /// Messages for the exceptions raised by StartReceiveEventControl's checks, listed in the
        /// order those checks run. INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL is also reused by
        /// SetApplicationInfo when no Sequence object exists yet. The certificate path constant is
        /// passed as the parameter name of an argument-null exception, not used as a message.
        /// </summary>
        private const string ALREADY_LISTENING_START = "Event listening has already been started. ";
        private const string INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";
        private const string RECEIVE_SETTING_IS_NOT_SET = "DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string SET_RECEIVE_SETTING_PORT = "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.";
        private const string DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH = "DeviceCommunicationSetting.CertificateFilePath";
        private const string CERTIFICATE_FILE_PATH_NOT_FIND = "Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.";
        /// <summary>
        /// Raised by SetApplicationInfo, which needs one concrete device address.
        /// ACCEPT_REPORT_NORMALLY is the trace text written after a
        /// NotifyCompleteSetApplicationInfo subscriber returns without throwing.
        /// </summary>
        private const string CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE = "When ANY_DEVICE is specified, this method cannot be used.";
        private const string ACCEPT_REPORT_NORMALLY = "Application accepted the device report normally.";
        #endregion

        #region Member variables
        /// <summary>
        /// Holds state that outlives a single init: the address from the constructor and the common
        /// library setting. It also holds the completed device communication setting and the
        /// receive version list, both stored at the end of SetDeviceCommunicationSetting. The
        /// public properties hand out clones of these, and ClearDeviceCommunicationSetting resets
        /// only the last two.
        /// </summary>
        private Configuration m_Configuration;
        /// <summary>
        /// Send-side object for the chosen version. It is set only by a
        /// SetDeviceCommunicationSetting that gets past its second switch, and
        /// ClearDeviceCommunicationSetting nulls it. SetApplicationInfo treats a null value as "no
        /// init has completed".
        /// </summary>
        private SequenceManager m_SequenceManager;
        /// <summary>
        /// Receive side: one Receive per entry of the receive version list, each wrapping a
        /// MessageLink library instance. It is created once in the constructor and afterwards only
        /// cleared, never replaced, so StartReceiveEventControl and StopReceiveEventControl hook
        /// and unhook events on the same object. A Count of zero is what both of those methods read
        /// as "not initialised".
        /// </summary>
        private DevReqManagerCollection m_DevReqManagerCollection;
        /// <summary>
        /// Built in SetDeviceCommunicationSetting from the send function version setting and the
        /// receive options. Its Version decides which library field backs the Sequence object; the
        /// field is nulled on every clear.
        /// </summary>
        private FunctionVersionManager m_FunctionVersionManager;
        /// <summary>
        /// One field per supported MessageLink version, eleven in all. At most one instance exists
        /// per version, and it is shared by the Sequence object and any Receive for the same
        /// version. Fields for versions not in use stay null, and ClearDeviceCommunicationSetting
        /// disposes and nulls whichever are set.
        /// </summary>
        private MessageLink4_5Library.MainControlManager m_MessageLinkMain4_5;
        private MessageLink4_6Library.MainControlManager m_MessageLinkMain4_6;
        private MessageLink4_7Library.MainControlManager m_MessageLinkMain4_7;
        private MessageLink4_8Library.MainControlManager m_MessageLinkMain4_8;
        private MessageLink4_9Library.MainControlManager m_MessageLinkMain4_9;
        private MessageLink4_10Library.MainControlManager m_MessageLinkMain4_10;
        private MessageLink4_11Library.MainControlManager m_MessageLinkMain4_11;
        private MessageLink4_12Library.MainControlManager m_MessageLinkMain4_12;
        private MessageLink4_13Library.MainControlManager m_MessageLinkMain4_13;
        private MessageLink5_0Library.MainControlManager m_MessageLinkMain5_0;
        private MessageLink5_1Library.MainControlManager m_MessageLinkMain5_1;
        /// <summary>
        /// Log target built by InitCommonLibrarySetting. It is passed to every SDKTrace call, to
        /// the receive collection, and to the Sequence object at the moment that object is built.
        /// It is null until InitCommonLibrarySetting has run.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True from a successful StartReceiveEventControl until a StopReceiveEventControl that
        /// reaches the collection. It is set only after the events are hooked, so a start that
        /// throws leaves it false.
        /// </summary>
        private bool m_IsStartingReceiveEvent;
        #endregion

        #region Event definition
        /// <summary>
        /// This event occurs when GetApplicationInfo requested.
        /// </summary>
        public event GetApplicationInfoEventHandler EventGetApplicationInfo;

        /// <summary>
        /// This event occurs when NotifyGetApplicationInfo requested.
        /// </summary>
        public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo;

        /// <summary>
        /// This event occurs when NotifySetApplicationInfo requested.
        /// </summary>
        public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo;

        /// <summary>
        /// This event occurs when NotifyCompleteSetApplicationInfo requested.
        /// </summary>
        public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the constructor.
        /// </summary>
        private MainControlManager()
        {
            // Both public constructors chain here, so every instance has a configuration and an
            // empty receive collection before the address is stored. Later methods read both
            // without a null check.
            this.m_Configuration = new Configuration();
            this.m_DevReqManagerCollection = new DevReqManagerCollection();
        }

        /// <summary>
        /// Initializes a new instance of the constructor.
        /// </summary>
        /// <param name="ipAddress">Device IP address.</param>
        public MainControlManager(String ipAddress)
            : this()
        {
            // Only null is rejected. An empty string or the ANY_DEVICE marker is stored as given,
            // and the MAC address stays unset, so GetDeviceCommunicationSettingByDeviceDescription
            // may later fill it from the description's UDN.
            if (null == ipAddress)
            {
                throw new SDKLibraryArgumentNullException("address");
            }
            // A fresh AddressInfo is made here, whereas the other constructor passes the caller's
            // object to the configuration.
            this.m_Configuration.AddressInfo = new IF.AddressInfoNS.AddressInfo();
            this.m_Configuration.AddressInfo.IPAddress = ipAddress;

        }

        /// <summary>
        /// Initializes a new instance of the constructor.
        /// </summary>
        /// <param name="addressInfo">Instance containing the IP and Mac address.</param>
        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo)
            : this()
        {
            if (null == addressInfo)
            {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
            // The IP address is required because SetDeviceCommunicationSetting compares it with
            // the ANY_DEVICE marker, SetApplicationInfo calls Equals on it, and every library
            // factory copies it. The MAC address may be null or empty.
            if (null == addressInfo.IPAddress)
            {
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }
            // A MAC address supplied here is never overwritten, because the description lookup
            // fills the MAC only when it is null or empty.
            this.m_Configuration.AddressInfo = addressInfo;
        }
        #endregion

        #region Public method
        // -------------------------------------------
        // InitCommonLibrarySetting method
        // -------------------------------------------
        /// <summary>
        /// To set the common parameters of SDKLibrary.
        /// </summary>
        /// <param name="commonLibrarySetting">To set the common setting of SDK library.</param>
        /// <remarks>
        /// Set the CommonLibrarySetting to decide the log output destination, log level 
        /// and other such common SDKLibrary settings.
        /// </remarks>
        public void InitCommonLibrarySetting(CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting)
        {
            // Every value needed to build the log target is checked before anything changes, so a
            // rejected setting leaves the previous log target and stored setting in place. MaxSize
            // is passed on without a check.
            if (null == commonLibrarySetting)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");
            }
            if (null == commonLibrarySetting.LogInfo)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }
            if (null == commonLibrarySetting.LogInfo.OutputFolder)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // OutputType must be a named member of SDKLogLevel. An integer cast to the enum with
            // no matching name compiles, but Enum.IsDefined rejects it here.
            if (false == Enum.IsDefined(typeof(CommonLibrary.Facade.SDKLogLevel), commonLibrarySetting.LogInfo.OutputType))
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }

            // The log target is tagged with this assembly's name and the device IP from the
            // constructor. Exceptions from building it or from serialising the setting are
            // converted to SDKLibraryException before being rethrown, so callers see one exception
            // family.
            try
            {
                // Create new MFPLogInfo instance for CommonLibrarySetting
                this.m_MFPLogInfo = new MFPLogInfo(this, (System.Reflection.Assembly.GetExecutingAssembly().GetName().Name),
                    this.m_Configuration.AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType,
                    commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);

                // Log output about method invoking.
                SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
                // The setting is traced as XML after the new log target is in place, so this
                // record goes to the destination just configured.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), this.m_MFPLogInfo);

                // Set MFPLogInfo to DevReqManagerCollection class
                this.m_DevReqManagerCollection.MFPLogInfo = this.m_MFPLogInfo;

                // Save CommonLibrarySetting
                this.m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception ex)
            {
                // Convert to SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                // If the MFPLogInfo constructor threw, the field still holds the previous log
                // target (or null), so this fatal entry goes there.
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        // -------------------------------------------
        // InitDeviceCommunicationSetting method
        // -------------------------------------------
        /// <summary>
        /// To set the receive funciton version list for any deivce.
        /// </summary>
        /// <param name="deviceCommunicationSetting">
        /// To set the DeviceCommunicationSetting.<para/>
        /// If set ANY_DEVICE to IPAddress, the other parameters become valid.
        /// </param>
        /// <param name="receiveFunctionVersionType">To set the type of the receive function versions.</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSettingNS.DeviceCommunicationSetting deviceCommunicationSetting
            , DeviceCommunicationSettingNS.ReceiveFunctionVersionType receiveFunctionVersionType)
        {
            // In this overload the caller picks the receive type. Single listens only on the send
            // version chosen later. Any makes SetDeviceCommunicationSetting build and listen on
            // every supported version. No receive list is passed, so with Single the list is just
            // the send version.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Check input parameter
            if (null == deviceCommunicationSetting)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            // Only null is rejected up front. Missing send, session or function version parts are
            // filled from the device description, or dropped for ANY_DEVICE, inside
            // SetDeviceCommunicationSetting.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // Any earlier init is torn down first, which includes stopping an active listener.
                // After a re-init, StartReceiveEventControl must be called again before reports
                // are relayed.
                this.ClearDeviceCommunicationSetting();

                this.SetDeviceCommunicationSetting(deviceCommunicationSetting, receiveFunctionVersionType, null);
            }
            catch (Exception e)
            {
                // Clearing again on failure disposes any libraries and Receive objects built
                // before the exception, so the object returns to the uninitialised state instead
                // of a partly built version. The stored address and common setting survive.
                this.ClearDeviceCommunicationSetting();

                // Convert to SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        // -------------------------------------------
        // InitDeviceCommunicationSetting method
        // -------------------------------------------
        /// <summary>
        /// To set the receive funciton version list for any deivce.
        /// </summary>
        /// <param name="deviceCommunicationSetting">
        /// To set the DeviceCommunicationSetting.<para/>
        /// If set ANY_DEVICE to IPAddress, the other parameters become valid.
        /// </param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSettingNS.DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Shorthand for the single-device case: the receive type is fixed to Single with no
            // list, so the device is listened to only on the send function version chosen in
            // SetDeviceCommunicationSetting.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Check input parameter
            if (null == deviceCommunicationSetting)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                this.ClearDeviceCommunicationSetting();

                // Same path as the two-argument overload called with
                // ReceiveFunctionVersionType.Single; failures clear and rethrow in the same way.
                this.SetDeviceCommunicationSetting(deviceCommunicationSetting, DeviceCommunicationSettingNS.ReceiveFunctionVersionType.Single, null);
            }
            catch (Exception e)
            {
                this.ClearDeviceCommunicationSetting();

                // Convert to SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        // -------------------------------------------
        // InitDeviceCommunicationSetting method
        // -------------------------------------------
        /// <summary>
        /// To set the receive funciton version list for any deivce.
        /// </summary>
        /// <param name="deviceCommunicationSetting">
        /// To set the DeviceCommunicationSetting.<para/>
        /// If set ANY_DEVICE to IPAddress, the other parameters become valid.
        /// </param>
        /// <param name="receiveFunctionVersionList">
        /// To set the receive funciton version list for any device.<para/>
        /// Only can set when ANY_DEVICE.<para/>
        /// The combination of FunctionVersion can be specified up to 10.
        /// </param>
        /// <remarks>
        /// When ReceiveFunctionVersionType is Any, it is not necessary to set.
        /// </remarks>
        public void InitDeviceCommunicationSetting(
            DeviceCommunicationSettingNS.DeviceCommunicationSetting deviceCommunicationSetting,
            DeviceCommunicationSettingNS.ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            // Passes the caller's list with receive type Single. A null list behaves like the
            // one-argument overload. A non-null list decides exactly which versions get Receive
            // objects, whether or not it contains the send version.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Check input parameter
            if (null == deviceCommunicationSetting)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            // Checked before ClearDeviceCommunicationSetting runs, so this rejection leaves the
            // previous setup and any running listener untouched.
            if (null != receiveFunctionVersionList && null == receiveFunctionVersionList.FunctionVersion)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("receiveFunctionVersionList.FunctionVersion");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                this.ClearDeviceCommunicationSetting();

                // The list is cloned inside SetDeviceCommunicationSetting, so the stored
                // ReceiveFunctionVersionList is a separate object from the caller's list.
                this.SetDeviceCommunicationSetting(
                    deviceCommunicationSetting,
                    DeviceCommunicationSettingNS.ReceiveFunctionVersionType.Single,
                    receiveFunctionVersionList);
            }
            catch (Exception e)
            {
                this.ClearDeviceCommunicationSetting();

                // Convert to SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// Clear data set for device commnunication
        /// </summary>
        private void ClearDeviceCommunicationSetting()
        {
            // Listening is stopped before any library is disposed, so the receivers stop and the
            // event hooks come off while their libraries still exist. Stop returns quietly when
            // nothing is running, which lets this method run on a fresh instance, or a second
            // time, without error.
            this.StopReceiveEventControl();
            // Each version field is disposed and then set to null. On the next init the null
            // checks in SetDeviceCommunicationSetting therefore create fresh instances instead of
            // reusing disposed ones.
            if (null != this.m_MessageLinkMain4_5)
            {
                this.m_MessageLinkMain4_5.Dispose();
                this.m_MessageLinkMain4_5 = null;
            }
            if (null != this.m_MessageLinkMain4_6)
            {
                this.m_MessageLinkMain4_6.Dispose();
                this.m_MessageLinkMain4_6 = null;
            }
            if (null != this.m_MessageLinkMain4_7)
            {
                this.m_MessageLinkMain4_7.Dispose();
                this.m_MessageLinkMain4_7 = null;
            }
            if (null != this.m_MessageLinkMain4_8)
            {
                this.m_MessageLinkMain4_8.Dispose();
                this.m_MessageLinkMain4_8 = null;
            }
            if (null != this.m_MessageLinkMain4_9)
            {
                this.m_MessageLinkMain4_9.Dispose();
                this.m_MessageLinkMain4_9 = null;
            }
            if (null != this.m_MessageLinkMain4_10)
            {
                this.m_MessageLinkMain4_10.Dispose();
                this.m_MessageLinkMain4_10 = null;
            }
            if (null != this.m_MessageLinkMain4_11)
            {
                this.m_MessageLinkMain4_11.Dispose();
                this.m_MessageLinkMain4_11 = null;
            }
            if (null != this.m_MessageLinkMain4_12)
            {
                this.m_MessageLinkMain4_12.Dispose();
                this.m_MessageLinkMain4_12 = null;
            }
            if (null != this.m_MessageLinkMain4_13)
            {
                this.m_MessageLinkMain4_13.Dispose();
                this.m_MessageLinkMain4_13 = null;
            }
            if (null != this.m_MessageLinkMain5_0)
            {
                this.m_MessageLinkMain5_0.Dispose();
                this.m_MessageLinkMain5_0 = null;
            }
            if (null != this.m_MessageLinkMain5_1)
            {
                this.m_MessageLinkMain5_1.Dispose();
                this.m_MessageLinkMain5_1 = null;
            }

            // The receive collection is cleared rather than replaced, so it stays the object the
            // constructor made. Its Count drops to zero, which StartReceiveEventControl reads as
            // "not initialised".
            this.m_FunctionVersionManager = null;
            this.m_SequenceManager = null;
            this.m_DevReqManagerCollection.Clear();

            // The address and common library setting are kept, so InitDeviceCommunicationSetting
            // can be called again on the same instance without repeating the constructor or
            // InitCommonLibrarySetting.
            this.m_Configuration.DeviceCommunicationSetting = null;
            this.m_Configuration.ReceiveFunctionVersionList = null;
        }

        /// <summary>
        /// To set the device communication settings to SequenceLinkLibrary.
        /// </summary>
        /// <param name="deviceCommunicationSetting">The device communication settings.</param>
        /// <param name="receiveFVType">The type of the receive function versions.</param>
        /// <param name="receiveFVList">The receive function version list.</param>
        private void SetDeviceCommunicationSetting(
            DeviceCommunicationSettingNS.DeviceCommunicationSetting deviceCommunicationSetting,
            DeviceCommunicationSettingNS.ReceiveFunctionVersionType receiveFVType,
            DeviceCommunicationSettingNS.ReceiveFunctionVersionList receiveFVList)
        {
            // Works on a clone, so filling in defaults and swapping the function version below
            // never touch the caller's object. The clone is what finally gets stored in the
            // configuration.
            DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs = deviceCommunicationSetting.Clone();

            // Receive version list to store. The Single branch builds it from the send version or
            // the caller's list; the Any branch lists every version.
            DeviceCommunicationSettingNS.ReceiveFunctionVersionList fvList = null;

            // If IP Address is ANY_DEVICE, SendSetting and SessionSetting are unnecessary.
            if (this.AddressInfo.IPAddress != "_@_ANY_DEVICE_@_")
            {
                // For a concrete device, null or zero fields are filled from the device
                // description. This step may also record the MAC address from the description's
                // UDN, and every library factory below copies that MAC.
                this.SetDeviceDescriptionParameter(ref dcs);
            }
            else
            {
                // With the ANY_DEVICE marker there is no single device to send to, so the send and
                // session settings are dropped. The function version and receive settings still
                // apply.
                dcs.SendSetting = null;
                dcs.SessionSetting = null;
            }

            // Check the version
            this.m_FunctionVersionManager = new FunctionVersionManager(dcs.FunctionVersionSetting, receiveFVType, receiveFVList);

            // Generate the corresponding version MFPLink library
            switch (this.m_FunctionVersionManager.Version)
            {
                // Version Link4.5
                case FunctionVersionManager.EnumVersion.Link4_5:
                    // The first switch builds the single library for the send version, using the
                    // function version the caller gave or the description filled in. Example: if
                    // the manager reports Link4_10, only m_MessageLinkMain4_10 is created here.
                    this.m_MessageLinkMain4_5 = this.CreateMessageLink4_5Library(dcs);
                    break;
                // Version Link4.6
                case FunctionVersionManager.EnumVersion.Link4_6:
                    this.m_MessageLinkMain4_6 = this.CreateMessageLink4_6Library(dcs);
                    break;
                // Version Link4.7
                case FunctionVersionManager.EnumVersion.Link4_7:
                    this.m_MessageLinkMain4_7 = this.CreateMessageLink4_7Library(dcs);
                    break;
                // Version Link4.8
                case FunctionVersionManager.EnumVersion.Link4_8:
                    this.m_MessageLinkMain4_8 = this.CreateMessageLink4_8Library(dcs);
                    break;
                // Version Link4.9
                case FunctionVersionManager.EnumVersion.Link4_9:
                    this.m_MessageLinkMain4_9 = this.CreateMessageLink4_9Library(dcs);
                    break;
                // Version Link4.10
                case FunctionVersionManager.EnumVersion.Link4_10:
                    this.m_MessageLinkMain4_10 = this.CreateMessageLink4_10Library(dcs);
                    break;
                // Version Link4.11
                case FunctionVersionManager.EnumVersion.Link4_11:
                    this.m_MessageLinkMain4_11 = this.CreateMessageLink4_11Library(dcs);
                    break;
                // Version Link4.12
                case FunctionVersionManager.EnumVersion.Link4_12:
                    this.m_MessageLinkMain4_12 = this.CreateMessageLink4_12Library(dcs);
                    break;
                // Version Link4.13
                case FunctionVersionManager.EnumVersion.Link4_13:
                    this.m_MessageLinkMain4_13 = this.CreateMessageLink4_13Library(dcs);
                    break;
                // Version Link5.0
                case FunctionVersionManager.EnumVersion.Link5_0:
                    this.m_MessageLinkMain5_0 = this.CreateMessageLink5_0Library(dcs);
                    break;
                // Version Link5.1
                case FunctionVersionManager.EnumVersion.Link5_1:
                    this.m_MessageLinkMain5_1 = this.CreateMessageLink5_1Library(dcs);
                    break;
                default:
                    // Reached when the manager's Version has no case here. The exception travels
                    // up to the public overload, whose catch clears everything built so far.
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                    SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                    throw ex;
            }

            // Create instance of the corresponding version SequenceLibrary
            switch (this.m_FunctionVersionManager.Version)
            {
                // Version Link4.5
                case FunctionVersionManager.EnumVersion.Link4_5:
                    // The second switch wraps the same library in the matching Sequence object, so
                    // SetApplicationInfo sends on the send version. The log target is copied in at
                    // this moment, so a later InitCommonLibrarySetting reaches this Sequence
                    // object only after the next init.
                    this.m_SequenceManager = new MessageLink.V4_5.Sequence.Sequence(this.m_MessageLinkMain4_5);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Version Link4.6
                case FunctionVersionManager.EnumVersion.Link4_6:
                    this.m_SequenceManager = new MessageLink.V4_6.Sequence.Sequence(this.m_MessageLinkMain4_6);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Version Link4.7
                case FunctionVersionManager.EnumVersion.Link4_7:
                    this.m_SequenceManager = new MessageLink.V4_7.Sequence.Sequence(this.m_MessageLinkMain4_7);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Version Link4.8
                case FunctionVersionManager.EnumVersion.Link4_8:
                    this.m_SequenceManager = new MessageLink.V4_8.Sequence.Sequence(this.m_MessageLinkMain4_8);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Version Link4.9
                case FunctionVersionManager.EnumVersion.Link4_9:
                    this.m_SequenceManager = new MessageLink.V4_9.Sequence.Sequence(this.m_MessageLinkMain4_9);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Version Link4.10
                case FunctionVersionManager.EnumVersion.Link4_10:
                    this.m_SequenceManager = new MessageLink.V4_10.Sequence.Sequence(this.m_MessageLinkMain4_10);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Version Link4.11
                case FunctionVersionManager.EnumVersion.Link4_11:
                    this.m_SequenceManager = new MessageLink.V4_11.Sequence.Sequence(this.m_MessageLinkMain4_11);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Version Link4.12
                case FunctionVersionManager.EnumVersion.Link4_12:
                    this.m_SequenceManager = new MessageLink.V4_12.Sequence.Sequence(this.m_MessageLinkMain4_12);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Version Link4.13
                case FunctionVersionManager.EnumVersion.Link4_13:
                    this.m_SequenceManager = new MessageLink.V4_13.Sequence.Sequence(this.m_MessageLinkMain4_13);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Version Link5.0
                case FunctionVersionManager.EnumVersion.Link5_0:
                    this.m_SequenceManager = new MessageLink.V5_0.Sequence.Sequence(this.m_MessageLinkMain5_0);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                // Version Link5.1
                case FunctionVersionManager.EnumVersion.Link5_1:
                    this.m_SequenceManager = new MessageLink.V5_1.Sequence.Sequence(this.m_MessageLinkMain5_1);
                    this.m_SequenceManager.MFPLogInfo = this.m_MFPLogInfo;
                    break;
                default:
                    SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                    SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                    throw ex;
            }

            // Keep the negotiated send version so it can be put back after the receive loop.
            IF.Common.FunctionVersionNS.FunctionVersion sendFunctionVersion = dcs.FunctionVersionSetting.FunctionVersion;

            // Generate instance of corresponding version Receive library
            if (DeviceCommunicationSettingNS.ReceiveFunctionVersionType.Single == receiveFVType)
            {
                // Single with no caller list: the list holds only the send version. That version's
                // library already exists from the first switch, so the loop adds exactly one
                // Receive over it. Example: send version 4.10 with no list gives fvList [4.10] and
                // one Receive wrapping m_MessageLinkMain4_10.
                if (null == receiveFVList)
                {
                    fvList = new DeviceCommunicationSettingNS.ReceiveFunctionVersionList();
                    fvList.Add(dcs.FunctionVersionSetting.FunctionVersion);
                }
                else
                {
                    // A caller list is cloned. The send version need not be in it; when it is
                    // absent, the send library gets no Receive and only serves SetApplicationInfo.
                    fvList = receiveFVList.Clone();
                }

                // Each entry adds a Receive. A version with no library yet gets a new one,
                // initialised with dcs carrying that version; an existing one, such as the send
                // library, is reused. A repeated entry calls Add again with another Receive over
                // the same instance. Example: send 4.10 with list [4.8, 4.10] creates a 4.8
                // library and reuses the 4.10 one.
                foreach (var funcVer in fvList.FunctionVersion)
                {
                    switch (FunctionVersionManager.ToEnumVersion(funcVer))
                    {
                        // Version Link4.5
                        case FunctionVersionManager.EnumVersion.Link4_5:
                            if (null == this.m_MessageLinkMain4_5)
                            {
                                // The property is given the loop item rather than edited in place,
                                // so the send version object saved above stays unchanged for the
                                // restore after the loops.
                                dcs.FunctionVersionSetting.FunctionVersion = funcVer;
                                this.m_MessageLinkMain4_5 = this.CreateMessageLink4_5Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageLink.V4_5.Receive.Receive(this.m_MessageLinkMain4_5));
                            break;
                        // Version Link4.6
                        case FunctionVersionManager.EnumVersion.Link4_6:
                            if (null == this.m_MessageLinkMain4_6)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = funcVer;
                                this.m_MessageLinkMain4_6 = this.CreateMessageLink4_6Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageLink.V4_6.Receive.Receive(this.m_MessageLinkMain4_6));
                            break;
                        // Version Link4.7
                        case FunctionVersionManager.EnumVersion.Link4_7:
                            if (null == this.m_MessageLinkMain4_7)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = funcVer;
                                this.m_MessageLinkMain4_7 = this.CreateMessageLink4_7Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageLink.V4_7.Receive.Receive(this.m_MessageLinkMain4_7));
                            break;
                        // Version Link4.8
                        case FunctionVersionManager.EnumVersion.Link4_8:
                            if (null == this.m_MessageLinkMain4_8)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = funcVer;
                                this.m_MessageLinkMain4_8 = this.CreateMessageLink4_8Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageLink.V4_8.Receive.Receive(this.m_MessageLinkMain4_8));
                            break;
                        // Version Link4.9
                        case FunctionVersionManager.EnumVersion.Link4_9:
                            if (null == this.m_MessageLinkMain4_9)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = funcVer;
                                this.m_MessageLinkMain4_9 = this.CreateMessageLink4_9Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageLink.V4_9.Receive.Receive(this.m_MessageLinkMain4_9));
                            break;
                        // Version Link4.10
                        case FunctionVersionManager.EnumVersion.Link4_10:
                            if (null == this.m_MessageLinkMain4_10)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = funcVer;
                                this.m_MessageLinkMain4_10 = this.CreateMessageLink4_10Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageLink.V4_10.Receive.Receive(this.m_MessageLinkMain4_10));
                            break;
                        // Version Link4.11
                        case FunctionVersionManager.EnumVersion.Link4_11:
                            if (null == this.m_MessageLinkMain4_11)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = funcVer;
                                this.m_MessageLinkMain4_11 = this.CreateMessageLink4_11Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageLink.V4_11.Receive.Receive(this.m_MessageLinkMain4_11));
                            break;
                        // Version Link4.12
                        case FunctionVersionManager.EnumVersion.Link4_12:
                            if (null == this.m_MessageLinkMain4_12)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = funcVer;
                                this.m_MessageLinkMain4_12 = this.CreateMessageLink4_12Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageLink.V4_12.Receive.Receive(this.m_MessageLinkMain4_12));
                            break;
                        // Version Link4.13
                        case FunctionVersionManager.EnumVersion.Link4_13:
                            if (null == this.m_MessageLinkMain4_13)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = funcVer;
                                this.m_MessageLinkMain4_13 = this.CreateMessageLink4_13Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageLink.V4_13.Receive.Receive(this.m_MessageLinkMain4_13));
                            break;
                        // Version Link5.0
                        case FunctionVersionManager.EnumVersion.Link5_0:
                            if (null == this.m_MessageLinkMain5_0)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = funcVer;
                                this.m_MessageLinkMain5_0 = this.CreateMessageLink5_0Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageLink.V5_0.Receive.Receive(this.m_MessageLinkMain5_0));
                            break;
                        // Version Link5.1
                        case FunctionVersionManager.EnumVersion.Link5_1:
                            if (null == this.m_MessageLinkMain5_1)
                            {
                                dcs.FunctionVersionSetting.FunctionVersion = funcVer;
                                this.m_MessageLinkMain5_1 = this.CreateMessageLink5_1Library(dcs);
                            }
                            this.m_DevReqManagerCollection.Add(new MessageLink.V5_1.Receive.Receive(this.m_MessageLinkMain5_1));
                            break;
                        default:
                            // An entry that ToEnumVersion maps to no case stops the whole init.
                            // Libraries already built are disposed by the catch in the public
                            // overload.
                            SDKLibraryNotSupportedException ex = new SDKLibraryNotSupportedException(NOT_SUPPORTED_FUNCTION_VERSION);
                            SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                            throw ex;
                    }
                }
            }
            else // ReceiveFunctionVersionType.Any
            {
                // Version Link4.5
                if (null == this.m_MessageLinkMain4_5)
                {
                    // Any: every supported version gets a library and a Receive, eleven in all.
                    // Each missing library is created with dcs set to its own version, and the
                    // send library from the first switch is reused for its version.
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_5);
                    this.m_MessageLinkMain4_5 = this.CreateMessageLink4_5Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new MessageLink.V4_5.Receive.Receive(this.m_MessageLinkMain4_5));

                // Version Link4.6
                if (null == this.m_MessageLinkMain4_6)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_6);
                    this.m_MessageLinkMain4_6 = this.CreateMessageLink4_6Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new MessageLink.V4_6.Receive.Receive(this.m_MessageLinkMain4_6));

                // Version Link4.7
                if (null == this.m_MessageLinkMain4_7)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_7);
                    this.m_MessageLinkMain4_7 = this.CreateMessageLink4_7Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new MessageLink.V4_7.Receive.Receive(this.m_MessageLinkMain4_7));

                // Version Link4.8
                if (null == this.m_MessageLinkMain4_8)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_8);
                    this.m_MessageLinkMain4_8 = this.CreateMessageLink4_8Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new MessageLink.V4_8.Receive.Receive(this.m_MessageLinkMain4_8));

                // Version Link4.9
                if (null == this.m_MessageLinkMain4_9)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_9);
                    this.m_MessageLinkMain4_9 = this.CreateMessageLink4_9Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new MessageLink.V4_9.Receive.Receive(this.m_MessageLinkMain4_9));

                // Version Link4.10
                if (null == this.m_MessageLinkMain4_10)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_10);
                    this.m_MessageLinkMain4_10 = this.CreateMessageLink4_10Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new MessageLink.V4_10.Receive.Receive(this.m_MessageLinkMain4_10));

                // Version Link4.11
                if (null == this.m_MessageLinkMain4_11)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_11);
                    this.m_MessageLinkMain4_11 = this.CreateMessageLink4_11Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new MessageLink.V4_11.Receive.Receive(this.m_MessageLinkMain4_11));

                // Version Link4.12
                if (null == this.m_MessageLinkMain4_12)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_12);
                    this.m_MessageLinkMain4_12 = this.CreateMessageLink4_12Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new MessageLink.V4_12.Receive.Receive(this.m_MessageLinkMain4_12));

                // Version Link4.13
                if (null == this.m_MessageLinkMain4_13)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_13);
                    this.m_MessageLinkMain4_13 = this.CreateMessageLink4_13Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new MessageLink.V4_13.Receive.Receive(this.m_MessageLinkMain4_13));

                // Version Link5.0
                if (null == this.m_MessageLinkMain5_0)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link5_0);
                    this.m_MessageLinkMain5_0 = this.CreateMessageLink5_0Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new MessageLink.V5_0.Receive.Receive(this.m_MessageLinkMain5_0));

                // Version Link5.1
                if (null == this.m_MessageLinkMain5_1)
                {
                    dcs.FunctionVersionSetting.FunctionVersion = FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link5_1);
                    this.m_MessageLinkMain5_1 = this.CreateMessageLink5_1Library(dcs);
                }
                this.m_DevReqManagerCollection.Add(new MessageLink.V5_1.Receive.Receive(this.m_MessageLinkMain5_1));

                // The stored list names all eleven versions in the same order as the Receive
                // objects added above, so ReceiveFunctionVersionList reports every version being
                // listened on.
                fvList = new DeviceCommunicationSettingNS.ReceiveFunctionVersionList();
                fvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_5));
                fvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_6));
                fvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_7));
                fvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_8));
                fvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_9));
                fvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_10));
                fvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_11));
                fvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_12));
                fvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link4_13));
                fvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link5_0));
                fvList.Add(FunctionVersionManager.ToFunctionVersion(FunctionVersionManager.EnumVersion.Link5_1));
            }
            // The receive loops can leave dcs holding the last receive version, so the saved send
            // version is put back before storing. DeviceCommunicationSetting then reports the
            // version the Sequence object sends on.
            dcs.FunctionVersionSetting.FunctionVersion = sendFunctionVersion;
            // The configuration is written only after every library and Receive was built.
            // StartReceiveEventControl later reads the receive settings from this stored clone.
            this.m_Configuration.DeviceCommunicationSetting = dcs;
            this.m_Configuration.ReceiveFunctionVersionList = fvList;
        }

        /// <summary>
        /// Generate MessageLink4.5Library instance.
        /// </summary>
        private MessageLink4_5Library.MainControlManager CreateMessageLink4_5Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Copies the address and MAC into the 4.5 library's own AddressInfo type. The MAC read
            // here includes any value found during the description lookup earlier in the same
            // init.
            MessageLink4_5Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageLink4_5Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            MessageLink4_5Library.MainControlManager MessageLinkMain = new MessageLink4_5Library.MainControlManager(addressInfo);
            // Initialize the CommonLibrarySetting if CommonLibrarySetting was set.
            if (null != this.m_Configuration.CommonLibrarySetting)
            {
                // The common setting is forwarded only if InitCommonLibrarySetting ran before this
                // init. Calling it later does not reach libraries that already exist until the
                // next InitDeviceCommunicationSetting.
                MessageLinkMain.InitCommonLibrarySetting(MessageLink.V4_5.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));
            }
            // The device setting is converted to the 4.5 message format with whatever function
            // version dcs holds right now. This is how each receive library gets initialised with
            // its own version rather than the send version.
            MessageLinkMain.InitDeviceCommunicationSetting(MessageLink.V4_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return MessageLinkMain;
        }

        /// <summary>
        /// Generate MessageLink4.6Library instance.
        /// </summary>
        private MessageLink4_6Library.MainControlManager CreateMessageLink4_6Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Same steps as the 4.5 factory with the 4.6 types and V4_6 converters. Any change to
            // address, common-setting or device-setting handling has to be repeated in all eleven
            // factories.
            MessageLink4_6Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageLink4_6Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            MessageLink4_6Library.MainControlManager MessageLinkMain = new MessageLink4_6Library.MainControlManager(addressInfo);
            // Initialize the CommonLibrarySetting if CommonLibrarySetting was set.
            if (null != this.m_Configuration.CommonLibrarySetting)
            {
                MessageLinkMain.InitCommonLibrarySetting(MessageLink.V4_6.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));
            }
            MessageLinkMain.InitDeviceCommunicationSetting(MessageLink.V4_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return MessageLinkMain;
        }

        /// <summary>
        /// Generate MessageLink4.7Library instance.
        /// </summary>
        private MessageLink4_7Library.MainControlManager CreateMessageLink4_7Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageLink4_7Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageLink4_7Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            MessageLink4_7Library.MainControlManager MessageLinkMain = new MessageLink4_7Library.MainControlManager(addressInfo);
            // Initialize the CommonLibrarySetting if CommonLibrarySetting was set.
            if (null != this.m_Configuration.CommonLibrarySetting)
            {
                MessageLinkMain.InitCommonLibrarySetting(MessageLink.V4_7.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));
            }
            MessageLinkMain.InitDeviceCommunicationSetting(MessageLink.V4_7.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return MessageLinkMain;
        }

        /// <summary>
        /// Generate MessageLink4.8Library instance.
        /// </summary>
        private MessageLink4_8Library.MainControlManager CreateMessageLink4_8Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageLink4_8Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageLink4_8Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            MessageLink4_8Library.MainControlManager MessageLinkMain = new MessageLink4_8Library.MainControlManager(addressInfo);
            // Initialize the CommonLibrarySetting if CommonLibrarySetting was set.
            if (null != this.m_Configuration.CommonLibrarySetting)
            {
                MessageLinkMain.InitCommonLibrarySetting(MessageLink.V4_8.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));
            }
            MessageLinkMain.InitDeviceCommunicationSetting(MessageLink.V4_8.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return MessageLinkMain;
        }

        /// <summary>
        /// Generate MessageLink4.9Library instance.
        /// </summary>
        private MessageLink4_9Library.MainControlManager CreateMessageLink4_9Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageLink4_9Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageLink4_9Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            MessageLink4_9Library.MainControlManager MessageLinkMain = new MessageLink4_9Library.MainControlManager(addressInfo);
            // Initialize the CommonLibrarySetting if CommonLibrarySetting was set.
            if (null != this.m_Configuration.CommonLibrarySetting)
            {
                MessageLinkMain.InitCommonLibrarySetting(MessageLink.V4_9.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));
            }
            MessageLinkMain.InitDeviceCommunicationSetting(MessageLink.V4_9.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return MessageLinkMain;
        }

        /// <summary>
        /// Generate MessageLink4.10Library instance.
        /// </summary>
        private MessageLink4_10Library.MainControlManager CreateMessageLink4_10Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageLink4_10Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageLink4_10Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            MessageLink4_10Library.MainControlManager MessageLinkMain = new MessageLink4_10Library.MainControlManager(addressInfo);
            // Initialize the CommonLibrarySetting if CommonLibrarySetting was set.
            if (null != this.m_Configuration.CommonLibrarySetting)
            {
                MessageLinkMain.InitCommonLibrarySetting(MessageLink.V4_10.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));
            }
            MessageLinkMain.InitDeviceCommunicationSetting(MessageLink.V4_10.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return MessageLinkMain;
        }

        /// <summary>
        /// Generate MessageLink4.11Library instance.
        /// </summary>
        private MessageLink4_11Library.MainControlManager CreateMessageLink4_11Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageLink4_11Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageLink4_11Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            MessageLink4_11Library.MainControlManager MessageLinkMain = new MessageLink4_11Library.MainControlManager(addressInfo);
            // Initialize the CommonLibrarySetting if CommonLibrarySetting was set.
            if (null != this.m_Configuration.CommonLibrarySetting)
            {
                MessageLinkMain.InitCommonLibrarySetting(MessageLink.V4_11.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));
            }
            MessageLinkMain.InitDeviceCommunicationSetting(MessageLink.V4_11.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return MessageLinkMain;
        }

        /// <summary>
        /// Generate MessageLink4.12Library instance.
        /// </summary>
        private MessageLink4_12Library.MainControlManager CreateMessageLink4_12Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageLink4_12Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageLink4_12Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            MessageLink4_12Library.MainControlManager MessageLinkMain = new MessageLink4_12Library.MainControlManager(addressInfo);
            // Initialize the CommonLibrarySetting if CommonLibrarySetting was set.
            if (null != this.m_Configuration.CommonLibrarySetting)
            {
                MessageLinkMain.InitCommonLibrarySetting(MessageLink.V4_12.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));
            }
            MessageLinkMain.InitDeviceCommunicationSetting(MessageLink.V4_12.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return MessageLinkMain;
        }

        /// <summary>
        /// Generate MessageLink4.13Library instance.
        /// </summary>
        private MessageLink4_13Library.MainControlManager CreateMessageLink4_13Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageLink4_13Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageLink4_13Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            MessageLink4_13Library.MainControlManager MessageLinkMain = new MessageLink4_13Library.MainControlManager(addressInfo);
            // Initialize the CommonLibrarySetting if CommonLibrarySetting was set.
            if (null != this.m_Configuration.CommonLibrarySetting)
            {
                MessageLinkMain.InitCommonLibrarySetting(MessageLink.V4_13.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));
            }
            MessageLinkMain.InitDeviceCommunicationSetting(MessageLink.V4_13.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return MessageLinkMain;
        }

        /// <summary>
        /// Generate MessageLink5.0Library instance.
        /// </summary>
        private MessageLink5_0Library.MainControlManager CreateMessageLink5_0Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageLink5_0Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageLink5_0Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            MessageLink5_0Library.MainControlManager MessageLinkMain = new MessageLink5_0Library.MainControlManager(addressInfo);
            // Initialize the CommonLibrarySetting if CommonLibrarySetting was set.
            if (null != this.m_Configuration.CommonLibrarySetting)
            {
                MessageLinkMain.InitCommonLibrarySetting(MessageLink.V5_0.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));
            }
            MessageLinkMain.InitDeviceCommunicationSetting(MessageLink.V5_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return MessageLinkMain;
        }

        /// <summary>
        /// Generate MessageLink5.1Library instance.
        /// </summary>
        private MessageLink5_1Library.MainControlManager CreateMessageLink5_1Library(DeviceCommunicationSettingNS.DeviceCommunicationSetting dcs)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Last of the eleven factories. A further version would need a field, a factory like
            // this, a case in each of the three switches, a block and list entry in the Any
            // branch, and a dispose block in ClearDeviceCommunicationSetting.
            MessageLink5_1Library.IF.AddressInfoNS.AddressInfo addressInfo = new MessageLink5_1Library.IF.AddressInfoNS.AddressInfo();
            addressInfo.IPAddress = this.m_Configuration.AddressInfo.IPAddress;
            addressInfo.MacAddress = this.m_Configuration.AddressInfo.MacAddress;

            MessageLink5_1Library.MainControlManager MessageLinkMain = new MessageLink5_1Library.MainControlManager(addressInfo);
            // Initialize the CommonLibrarySetting if CommonLibrarySetting was set.
            if (null != this.m_Configuration.CommonLibrarySetting)
            {
                MessageLinkMain.InitCommonLibrarySetting(MessageLink.V5_1.Convert.InitCommonLibrarySettingParameter.ToMessage(this.m_Configuration.CommonLibrarySetting));
            }
            MessageLinkMain.InitDeviceCommunicationSetting(MessageLink.V5_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
            return MessageLinkMain;
        }

        /// <summary>
        /// Builds a complete DeviceCommunicationSetting from fixed defaults, then overwrites parts
        /// from the device description when GetDeviceDescription reports "1". It never throws: an
        /// exception is logged, and the defaults are returned along with any parts already
        /// overwritten. As a side effect it records a MAC address from the description's UDN when
        /// none is known. SetDeviceDescriptionParameter calls it at most once per init and copies
        /// only the parts the caller left empty.
        /// </summary>
        private DeviceCommunicationSettingNS.DeviceCommunicationSetting GetDeviceCommunicationSettingByDeviceDescription(DeviceDescriptionSettingNS.DeviceDescriptionSetting setting)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            DeviceDescriptionNS.DeviceDescription addDesc = new DeviceDescriptionNS.DeviceDescription();
            DeviceCommunicationSettingNS.DeviceCommunicationSetting resultSetting = new DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // Set default value for Send setting.
            resultSetting.SendSetting = new DeviceCommunicationSettingNS.SendSetting();
            // Send defaults kept when the description is missing or lacks a value: timeout 5000,
            // port 50001, SSL off, protocol version "101"."0", and empty implementation strings.
            resultSetting.SendSetting.Timeout = 5000;
            resultSetting.SendSetting.Port = 50001;
            resultSetting.SendSetting.Ssl = false;
            resultSetting.SendSetting.OpenAPIVersion = new DeviceCommunicationSettingNS.OpenAPIVersion();
            resultSetting.SendSetting.OpenAPIVersion.ProtocolVersion = new DeviceCommunicationSettingNS.ProtocolVersion();
            resultSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "101";
            resultSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
            resultSetting.SendSetting.OpenAPIVersion.ImplementVersion = new DeviceCommunicationSettingNS.ImplementVersion();
            resultSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = "";
            resultSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = "";

            // Set default value for FunctionVersionSetting.
            resultSetting.FunctionVersionSetting = new DeviceCommunicationSettingNS.FunctionVersionSetting();
            // Default function version kept when no supported entry is found: application type
            // "13", version 4.10, empty Special.
            resultSetting.FunctionVersionSetting.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            resultSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = "13";
            resultSetting.FunctionVersionSetting.FunctionVersion.Major = "4";
            resultSetting.FunctionVersionSetting.FunctionVersion.Minor = "10";
            resultSetting.FunctionVersionSetting.FunctionVersion.Special = "";

            try
            {
                // A new DeviceDescriptionManager fetches the description for the IP and proxy in
                // setting and writes it into addDesc. Any result status other than "1" keeps all
                // defaults.
                SequenceCommonLibrary.IF.ResultStatusNS.ResultStatus result = (new DeviceDescriptionManager()).GetDeviceDescription(setting, ref addDesc);
                if ("1" == result.ResultStatusInfo)
                {
                    if (addDesc != null)
                    {
                        // The MAC is filled, converted from the UDN, only when it is empty, so a
                        // MAC from the constructor is never replaced. This write comes before the
                        // other fields, so it stays even if a later step throws.
                        if (string.IsNullOrEmpty(this.m_Configuration.AddressInfo.MacAddress))
                        {
                            if (addDesc.device != null && addDesc.device.UDN != null)
                            {
                                DeviceDescriptionManager tmpManager = new DeviceDescriptionManager();
                                this.m_Configuration.AddressInfo.MacAddress = tmpManager.UdnToMacAddress(addDesc.device.UDN);
                            }
                        }

                        // Set Send setting 
                        if (null != addDesc.Configuration)
                        {
                            if (null != addDesc.Configuration.OpenApiConfiguration)
                            {
                                // Port and SSL flag are taken together from OpenApiConfiguration
                                // when it exists; otherwise 50001 and false remain.
                                resultSetting.SendSetting.Port = addDesc.Configuration.OpenApiConfiguration.PortNo;
                                resultSetting.SendSetting.Ssl = addDesc.Configuration.OpenApiConfiguration.Ssl;
                            }
                            if (null != addDesc.Configuration.SupportVersionList
                                && null != addDesc.Configuration.SupportVersionList.SupportVersion)
                            {
                                // Scans for the highest protocol version, starting from a
                                // placeholder of 0.0 so that any positive version wins. A
                                // candidate replaces the best only if strictly higher, comparing
                                // Major and then Minor, so among equal versions the first listed
                                // is kept. Example: [1.2, 2.0, 1.9] picks 2.0.
                                DeviceDescriptionNS.OpenApiVersion tmpOpenApiVersion = new DeviceDescriptionNS.OpenApiVersion();
                                tmpOpenApiVersion.ProtocolVersion = new DeviceDescriptionNS.ProtocolVersion();
                                tmpOpenApiVersion.ProtocolVersion.Major = 0;
                                tmpOpenApiVersion.ProtocolVersion.Minor = 0;

                                foreach (var supVersion in addDesc.Configuration.SupportVersionList.SupportVersion)
                                {
                                    if (tmpOpenApiVersion.ProtocolVersion.Major < supVersion.OpenApiVersion.ProtocolVersion.Major
                                        || (tmpOpenApiVersion.ProtocolVersion.Major == supVersion.OpenApiVersion.ProtocolVersion.Major
                                        && tmpOpenApiVersion.ProtocolVersion.Minor < supVersion.OpenApiVersion.ProtocolVersion.Minor))
                                    {
                                        tmpOpenApiVersion = supVersion.OpenApiVersion;
                                    }
                                }

                                // If no entry beat 0.0, the placeholder is still here, so the
                                // protocol becomes "0"."0". ImplementVersion then keeps its empty
                                // defaults, because the placeholder has none. Numbers become
                                // strings: Major 2 and Minor 1 give "2" and "1".
                                if (null != tmpOpenApiVersion.ProtocolVersion)
                                {
                                    resultSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = tmpOpenApiVersion.ProtocolVersion.Major.ToString();
                                    resultSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = tmpOpenApiVersion.ProtocolVersion.Minor.ToString();
                                }
                                if (null != tmpOpenApiVersion.ImplementVersion)
                                {
                                    // Both implementation strings are copied as found from the
                                    // chosen entry, replacing the empty defaults.
                                    resultSetting.SendSetting.OpenAPIVersion.ImplementVersion.Core = tmpOpenApiVersion.ImplementVersion.Core;
                                    resultSetting.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize = tmpOpenApiVersion.ImplementVersion.DeviceCustomize;
                                }
                            }
                        }

                        // Set Function version
                        if (null != addDesc.External
                            && null != addDesc.External.FunctionInfoList
                            && addDesc.External.FunctionInfoList.ArraySize != "0")
                        {
                            // The list is scanned only when ArraySize is not the string "0".
                            // Entries FunctionVersionManager rejects are skipped, and the first
                            // supported one seeds the maximum. A later entry replaces it only with
                            // a higher Major, or the same Major and a higher Minor. Example:
                            // supported 4.8, 5.0 and 4.13 give 5.0.
                            DeviceDescriptionNS.FunctionInfo maxFuncInfo = null;
                            foreach (var info in addDesc.External.FunctionInfoList.FunctionInfo)
                            {
                                if (false == FunctionVersionManager.IsSupportedFunctionVersion(info))
                                {
                                    continue;
                                }
                                if (null == maxFuncInfo)
                                {
                                    maxFuncInfo = info;
                                    continue;
                                }
                                if (info.FunctionVersion.Major > maxFuncInfo.FunctionVersion.Major)
                                {
                                    maxFuncInfo = info;
                                    continue;
                                }
                                else if (info.FunctionVersion.Major == maxFuncInfo.FunctionVersion.Major
                                    && info.FunctionVersion.Minor > maxFuncInfo.FunctionVersion.Minor)
                                {
                                    maxFuncInfo = info;
                                }
                            }

                            // With no supported entry, the default 4.10 stays. Otherwise type,
                            // major and minor are turned into strings and Special is reset to
                            // empty.
                            if (null != maxFuncInfo)
                            {
                                resultSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = maxFuncInfo.Type.ToString();
                                resultSetting.FunctionVersionSetting.FunctionVersion.Major = maxFuncInfo.FunctionVersion.Major.ToString();
                                resultSetting.FunctionVersionSetting.FunctionVersion.Minor = maxFuncInfo.FunctionVersion.Minor.ToString();
                                resultSetting.FunctionVersionSetting.FunctionVersion.Special = "";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Log output about convert exception.
                SDKLibraryException sdkLibraryEx = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                // The error is logged but not rethrown, so a failed lookup returns the defaults
                // and init carries on with them.
                SDKTrace.Fatal(sdkLibraryEx.Message, this.m_MFPLogInfo);
            }

            return resultSetting;
        }

        /// <summary>
        /// To apply the DeviceDescription setting to the Device Communication Setting.
        /// </summary>
        /// <param name="deviceCommunicationSetting">The device communication settings to complete.</param>
        private void SetDeviceDescriptionParameter(ref DeviceCommunicationSettingNS.DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Starts null and is filled at most once, by the first step that needs it, so the
            // device description is fetched only when some value is missing or the proxy case
            // below needs the MAC.
            DeviceCommunicationSettingNS.DeviceCommunicationSetting desSetting = null;

            // The lookup targets the constructor's IP with the proxy off, unless the send setting
            // switches it on below.
            DeviceDescriptionSettingNS.DeviceDescriptionSetting setting = new DeviceDescriptionSettingNS.DeviceDescriptionSetting();
            setting.IPAddress = this.AddressInfo.IPAddress;
            setting.ProxySetting = new DeviceDescriptionSettingNS.ProxySetting();
            setting.ProxySetting.Enable = false;

            // Set proxy information for device description access.
            if (null != deviceCommunicationSetting.SendSetting
                && null != deviceCommunicationSetting.SendSetting.ProxySetting
                && deviceCommunicationSetting.SendSetting.ProxySetting.Enable
                && null != deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress)
            {
                // The proxy is used for the lookup only when it is enabled and has an address.
                // Credentials are copied only when both user name and password are non-empty;
                // otherwise the lookup goes through the proxy without them.
                setting.ProxySetting.Enable = true;
                setting.ProxySetting.ProxyAddress = deviceCommunicationSetting.SendSetting.ProxySetting.ProxyAddress;
                if (null != deviceCommunicationSetting.SendSetting.ProxySetting.Credentials)
                {
                    if (!string.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.UserName)
                        && !string.IsNullOrEmpty(deviceCommunicationSetting.SendSetting.ProxySetting.Credentials.Password))
                    {
                        setting.ProxySetting.Credentials = deviceCommunicationSetting.SendSetting.ProxySetting.Credentials;
                    }
                }
            }

            // When the receive side uses a proxy or the send proxy is on, and no MAC is known yet,
            // the description is fetched even if every field is already set, to learn the MAC from
            // the UDN. StartReceiveEventControl refuses UseProxy without a MAC, and this lookup is
            // where that MAC can come from.
            if (((null != deviceCommunicationSetting.ReceiveSetting && deviceCommunicationSetting.ReceiveSetting.UseProxy) || setting.ProxySetting.Enable)
                && string.IsNullOrEmpty(this.m_Configuration.AddressInfo.MacAddress))
            {
                desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
            }

            // A missing send setting is replaced wholesale by the lookup's, default timeout
            // included. Otherwise only zero or null parts are filled, and caller values win.
            if (null == deviceCommunicationSetting.SendSetting)
            {
                if (null == desSetting)
                {
                    desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                }
                deviceCommunicationSetting.SendSetting = desSetting.SendSetting;
            }
            else
            {
                // Port 0 means "not given" and takes the description's port, or the default 50001
                // when the description has none.
                if (0 == deviceCommunicationSetting.SendSetting.Port)
                {
                    if (null == desSetting)
                    {
                        desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                    }
                    deviceCommunicationSetting.SendSetting.Port = desSetting.SendSetting.Port;
                }
                // A zero timeout becomes the fixed 5000 without any lookup, the same value the
                // lookup would default to.
                if (0 == deviceCommunicationSetting.SendSetting.Timeout)
                {
                    deviceCommunicationSetting.SendSetting.Timeout = 5000;
                }

                // The OpenAPI version is filled at the deepest level that is null: the whole
                // object, then ProtocolVersion, then Major and Minor each on its own.
                // ImplementVersion inside a caller-supplied OpenAPIVersion is never filled.
                if (null == deviceCommunicationSetting.SendSetting.OpenAPIVersion)
                {
                    if (null == desSetting)
                    {
                        desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                    }
                    deviceCommunicationSetting.SendSetting.OpenAPIVersion = desSetting.SendSetting.OpenAPIVersion;
                }
                else
                {
                    if (null == deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion)
                    {
                        if (null == desSetting)
                        {
                            desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion = desSetting.SendSetting.OpenAPIVersion.ProtocolVersion;
                    }
                    else
                    {
                        // Example: Major "102" with Minor null keeps "102" and takes only Minor
                        // from the description, so the result may mix caller and device values.
                        if (null == deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major)
                        {
                            if (null == desSetting)
                            {
                                desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                            }
                            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major =
                                desSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Major;
                        }
                        if (null == deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor)
                        {
                            if (null == desSetting)
                            {
                                desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                            }
                            deviceCommunicationSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor =
                                desSetting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor;
                        }
                    }
                }
            }

            // The function version follows the same deepest-null rule: the whole setting, then
            // FunctionVersion, then ApplicationType, Major, Minor and Special one by one. The
            // result feeds FunctionVersionManager, which decides which library gets built.
            if (null == deviceCommunicationSetting.FunctionVersionSetting)
            {
                if (null == desSetting)
                {
                    desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                }
                deviceCommunicationSetting.FunctionVersionSetting = desSetting.FunctionVersionSetting;
            }
            else
            {
                if (null == deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion)
                {
                    if (null == desSetting)
                    {
                        desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                    }
                    deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = desSetting.FunctionVersionSetting.FunctionVersion;
                }
                else
                {
                    if (null == deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType)
                    {
                        if (null == desSetting)
                        {
                            desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = desSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                    }
                    if (null == deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major)
                    {
                        if (null == desSetting)
                        {
                            desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = desSetting.FunctionVersionSetting.FunctionVersion.Major;
                    }
                    if (null == deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor)
                    {
                        if (null == desSetting)
                        {
                            desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = desSetting.FunctionVersionSetting.FunctionVersion.Minor;
                    }
                    // An explicit empty Special is kept, while null takes the lookup's value,
                    // which the lookup always sets to an empty string.
                    if (null == deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special)
                    {
                        if (null == desSetting)
                        {
                            desSetting = this.GetDeviceCommunicationSettingByDeviceDescription(setting);
                        }
                        deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = desSetting.FunctionVersionSetting.FunctionVersion.Special;
                    }
                }
            }
        }

        // -------------------------------------------
        // StartReceiveEvent method
        // -------------------------------------------
        /// <summary>
        /// To start receiving the reports from the MFP.
        /// </summary>
        /// <param name="isCreateCache">
        /// Whether to create cache of DeviceInfo. Default is false. 
        /// When a DeviceInfo changes from the creation time, 
        /// NotifyCompleteSetApplicationInfo event occur.
        /// </param>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call StartReceiveEventControl Method", this.m_MFPLogInfo);

            // Exception check.
            if (true == this.m_IsStartingReceiveEvent)
            {
                // A second start without a stop in between is rejected, so handlers are never
                // hooked twice onto the collection.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(ALREADY_LISTENING_START);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Exception check.
            if (this.m_DevReqManagerCollection.Count == 0)
            {
                // A Count of zero means no Receive objects exist, which is the state before
                // InitDeviceCommunicationSetting, after a failed one, and after Dispose.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }
            // Exception check.
            if (null == this.m_Configuration.DeviceCommunicationSetting)
            {
                // A successful init sets both the Receive objects and this stored setting; this
                // check covers the stored setting separately.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }
            // Exception check.
            if (null == this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting)
            {
                // ReceiveSetting is never filled from the device description, so the caller must
                // include it in the communication setting for listening to start.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(RECEIVE_SETTING_IS_NOT_SET);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }
            // Exception check.
            if (0 > this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port || 65535 < this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port)
            {
                // The port must lie in 0 to 65535 inclusive, and 0 passes. Example: 70000 fails,
                // 65535 passes.
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", SET_RECEIVE_SETTING_PORT);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }
            // Exception check.
            if (true == this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
            {
                // Exception check.
                if (null == this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath)
                {
                    // With SSL on, a certificate path is required and the file must exist at start
                    // time. Only its existence is checked here; its contents are not read.
                    SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH);
                    SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                    throw ex;
                }
                // Exception check.
                if (false == System.IO.File.Exists(this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath))
                {
                    SDKLibraryFileNotFoundException ex = new SDKLibraryFileNotFoundException(CERTIFICATE_FILE_PATH_NOT_FIND, this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);
                    SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                    throw ex;
                }
            }
            // Exception check.
            if (true == this.m_Configuration.DeviceCommunicationSetting.ReceiveSetting.UseProxy
                && string.IsNullOrEmpty(this.m_Configuration.AddressInfo.MacAddress))
            {
                // Receiving through a proxy needs a MAC address, which comes from the constructor
                // or from the UDN lookup during init.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("MAC Address is not set for the IP :" + this.m_Configuration.AddressInfo.IPAddress);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }
            try
            {
                // The DeviceInfo cache is built by a static DevReqManager call before the
                // collection starts, and the same flag is handed to the collection.
                if (true == isCreateCache)
                {
                    DevReqManager.CreateCache();
                }
                this.m_DevReqManagerCollection.StartReceiveEventControl(isCreateCache);

                // Handlers are hooked only after the collection has started, and the flag is set
                // last. An exception while starting therefore leaves no handlers attached and the
                // flag false.
                this.m_DevReqManagerCollection.EventGetApplicationInfo += this.OnEventGetApplicationInfo;
                this.m_DevReqManagerCollection.EventNotifyGetApplicationInfo += this.OnEventNotifyGetApplicationInfo;
                this.m_DevReqManagerCollection.EventNotifySetApplicationInfo += this.OnEventNotifySetApplicationInfo;
                this.m_DevReqManagerCollection.EventNotifyCompleteSetApplicationInfo += this.OnEventNotifyCompleteSetApplicationInfo;
                this.m_IsStartingReceiveEvent = true;
            }
            catch (Exception e)
            {
                // Convert to SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                // Any failure, including one from CreateCache, is converted to SDKLibraryException
                // and rethrown.
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        // -------------------------------------------
        // StartReceiveEvent method
        // -------------------------------------------
        /// <summary>
        /// To start receiving the reports from the MFP.
        /// </summary>
        public void StartReceiveEventControl()
        {
            // Starts listening without building the DeviceInfo cache. All checks of the main
            // overload still apply.
            this.StartReceiveEventControl(false);
        }

        // -------------------------------------------
        // StopReceiveEvent method
        // -------------------------------------------
        /// <summary>
        /// To stop receiving the reports from the MFP.
        /// </summary>
        public void StopReceiveEventControl()
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call StopReceiveEventControl Method", this.m_MFPLogInfo);

            // Exception check.
            if (false == this.m_IsStartingReceiveEvent)
            {
                // This method have been over-looked without any error.
                // A White-box test item has been made here.
                return;
            }

            // Exception check.
            if (this.m_DevReqManagerCollection.Count == 0)
            {
                // This method have been over-looked without any error.
                // A White-box test item has been made here.
                return;
            }
            // When the flag is false or the collection is empty, the method returns quietly above,
            // which lets ClearDeviceCommunicationSetting, and so Dispose and every re-init, call
            // it unconditionally. Otherwise the receivers stop before the handlers come off, and
            // the flag is cleared last. If the collection's stop throws, the handlers stay hooked
            // and the flag stays true.
            try
            {
                this.m_DevReqManagerCollection.StopReceiveEventControl();

                this.m_DevReqManagerCollection.EventGetApplicationInfo -= this.OnEventGetApplicationInfo;
                this.m_DevReqManagerCollection.EventNotifyGetApplicationInfo -= this.OnEventNotifyGetApplicationInfo;
                this.m_DevReqManagerCollection.EventNotifySetApplicationInfo -= this.OnEventNotifySetApplicationInfo;
                this.m_DevReqManagerCollection.EventNotifyCompleteSetApplicationInfo -= this.OnEventNotifyCompleteSetApplicationInfo;

                this.m_IsStartingReceiveEvent = false;
            }
            catch (Exception e)
            {
                // Convert to SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        // -------------------------------------------
        // IsSupportedFunctionVersion method
        // -------------------------------------------
        /// <summary>
        /// To check if this SequenceLinkLibrary supports the specified function version.
        /// </summary>
        /// <param name="version">To specify the function version to check.</param>
        /// <returns>True if the SequenceLinkLibrary supports the specified function version. False unless.</returns>
        public bool IsSupportedFunctionVersion(IF.Common.FunctionVersionNS.FunctionVersion version)
        {
            // A static check that works without any init. Every part of the version, Special
            // included, must be non-null, although only type, major and minor appear in the trace.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (null == version)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("version");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }
            if (null == version.ApplicationType)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("version.ApplicationType");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }
            if (null == version.Major)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("version.Major");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }
            if (null == version.Minor)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("version.Minor");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }
            if (null == version.Special)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("version.Special");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            // Example trace: type "13", major "4" and minor "10" give "The Specified Function
            // Version is 13-4.10.".
            string targetVer = string.Format("The Specified Function Version is {0}-{1}.{2}.", version.ApplicationType, version.Major, version.Minor);
            SDKTrace.Trace(targetVer, this.m_MFPLogInfo);

            try
            {
                // FunctionVersionManager alone decides; the result is logged and returned
                // unchanged.
                bool result = FunctionVersionManager.IsSupportedFunctionVersion(version);

                if (true == result)
                {
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED, this.m_MFPLogInfo);
                }
                else
                {
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED, this.m_MFPLogInfo);
                }

                return (result);
            }
            catch (Exception e)
            {
                // Convert to SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// To check if this SequenceLinkLibrary supports the specified function version.
        /// </summary>
        /// <param name="info">To specify the function info of DeviceDescription to check the function version.</param>
        /// <returns>True if the SequenceLinkLibrary supports the specified function version. False unless.</returns>
        public bool IsSupportedFunctionVersion(FunctionInfo info)
        {
            // Description-based variant: it gets the same static answer, taking type and version
            // from a FunctionInfo, the form GetDeviceCommunicationSettingByDeviceDescription
            // scans. Only info and its FunctionVersion are checked for null.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if (null == info)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("info");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }
            if (null == info.FunctionVersion)
            {
                SDKLibraryArgumentNullException e = new SDKLibraryArgumentNullException("info.FunctionVersion");
                SDKTrace.Fatal(e.Message, this.m_MFPLogInfo);
                throw e;
            }

            string targetVer = string.Format("The Specified Function Version is {0}-{1}.{2}.", info.Type, info.FunctionVersion.Major, info.FunctionVersion.Minor);
            SDKTrace.Trace(targetVer, this.m_MFPLogInfo);

            try
            {
                bool result = FunctionVersionManager.IsSupportedFunctionVersion(info);

                if (true == result)
                {
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_SUPPORTED, this.m_MFPLogInfo);
                }
                else
                {
                    SDKTrace.Trace(SPECIFIED_VERSION_IS_NOT_SUPPORTED, this.m_MFPLogInfo);
                }

                return (result);
            }
            catch (Exception e)
            {
                // Convert to SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// To process the service startup and service stop from the MFP.
        /// </summary>
        /// <param name="inputData">Request data for the application to respond to a request for the service startup and the service end from the MFP。</param>
        /// <returns>To notify the MFP.</returns>
        /// <remarks>
        /// Start and stop the service of machine application.
        /// </remarks>
        public StatusInfoNS.StatusInfo SetApplicationInfo(ReqSetApplicationInfoNS.ReqSetApplicationInfo inputData)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Exception check.
            if (this.AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                // Under the ANY_DEVICE marker, init dropped the send and session settings, so this
                // send call is refused before any other check.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // Exception check.
            if (null == this.m_SequenceManager)
            {
                // m_SequenceManager is non-null only after a successful init, so this rejects
                // calls made before InitDeviceCommunicationSetting, after a failed one, or after
                // Dispose.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }
            // Exception check.
            if (null == inputData)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
                throw ex;
            }

            // Log output of inputParam
            SDKTrace.Trace(inputData.XmlSerialize(), this.m_MFPLogInfo);

            try
            {
                // The Sequence object for the chosen send version does the exchange. Its
                // StatusInfo is logged and returned as is, while exceptions are converted to
                // SDKLibraryException.
                StatusInfoNS.StatusInfo outputData = this.m_SequenceManager.SetApplicationInfo(inputData);

                // Log output of returnValue
                SDKTrace.Trace(outputData.XmlSerialize(), this.m_MFPLogInfo);
                return (outputData);
            }
            catch (Exception e)
            {
                // Convert to SDKLibraryException.
                SDKLibraryException exception = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(exception.Message, this.m_MFPLogInfo);
                throw exception;
            }
        }

        #region Event call
        /// <summary>
        /// This event is executed when GetApplicationInfo is requested.
        /// </summary>
        /// <param name="sender">The instance of the DevReqManager.</param>
        /// <param name="e">The event arguments of GetApplicationInfoEventHandler.</param>
        /// <remarks>
        /// This method provide the application information of machine application to MFP.
        /// </remarks>
        protected virtual void OnEventGetApplicationInfo(object sender, GetApplicationInfoEventArgs e)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // Log output of inputParam
            SDKTrace.Trace(e.Request.XmlSerialize(), this.m_MFPLogInfo);
            // Turns the collection's request into a call to this class's event and leaves
            // e.Response non-null on every path shown. A response the subscriber set is passed
            // back untouched; the fallbacks below cover a missing subscriber, a missing response,
            // and an exception.
            try
            {
                // Exception check.
                if (null == this.EventGetApplicationInfo)
                {
                    e.Response = new ResGetApplicationInfoNS.ResGetApplicationInfo();
                    // Code "130" marks a request that arrived with no subscriber, so the request
                    // still gets a Response object carrying a NACK.
                    e.Response.Result = this.GetNackResultByApplicationError("The event handler is not registered\\: GetApplicationInfo Event", "130");
                    // Log output about invalid operation.
                    SDKTrace.Fatal("The event handler is not registered\\: ", this.m_MFPLogInfo);
                    return;
                }
                // Subscribers run in order with the same e, so the last one that sets Response
                // decides what is returned.
                this.EventGetApplicationInfo(this, e);
                // Exception check.
                if (null == e.Response)
                {
                    e.Response = new ResGetApplicationInfoNS.ResGetApplicationInfo();
                    // Code "1" marks a subscriber that returned without setting Response.
                    e.Response.Result = this.GetNackResultByApplicationError("There was no response data from the application\\: GetApplicationInfo Event", "1");
                    // Log output about invalid operation.
                    SDKTrace.Fatal("There was no response data from the application\\: ", this.m_MFPLogInfo);
                    return;
                }

                // Complete the response normally.
            }
            catch (Exception ex)
            {
                // Code "129" replaces any earlier response, even one a subscriber set before
                // throwing.
                e.Response = new ResGetApplicationInfoNS.ResGetApplicationInfo();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetApplicationInfo Event", "129");
                // Log output about invalid operation.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Log output of outputParam
                SDKTrace.Trace(e.Response.XmlSerialize(), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// This event is executed when NotifyGetApplicationInfo is requested.
        /// </summary>
        /// <param name="sender">The instance of the DevReqManager.</param>
        /// <param name="e">The event arguments of NotifyGetApplicationInfoEventHandler.</param>
        /// <remarks>
        /// To provide the application information to the device. 
        /// To decide whether the device authorizes a machine application with the user, or not.
        /// </remarks>
        protected virtual void OnEventNotifyGetApplicationInfo(object sender, NotifyGetApplicationInfoEventArgs e)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // Log output of inputParam
            SDKTrace.Trace(e.Request.XmlSerialize(), this.m_MFPLogInfo);
            // Same three fallbacks as the GetApplicationInfo handler, with codes "130", "1" and
            // "129", built from ResNotifyGetApplicationInfo.
            try
            {
                // Exception check.
                if (null == this.EventNotifyGetApplicationInfo)
                {
                    e.Response = new ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo();
                    e.Response.Result = this.GetNackResultByApplicationError("The event handler is not registered\\: NotifyGetApplicationInfo Event", "130");
                    // Log output about invalid operation.
                    SDKTrace.Fatal("The event handler is not registered\\: ", this.m_MFPLogInfo);
                    return;
                }
                this.EventNotifyGetApplicationInfo(this, e);
                // Exception check.
                if (null == e.Response)
                {
                    e.Response = new ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo();
                    e.Response.Result = this.GetNackResultByApplicationError("There was no response data from the application\\: NotifyGetApplicationInfo Event", "1");
                    // Log output about invalid operation.
                    SDKTrace.Fatal("There was no response data from the application\\: ", this.m_MFPLogInfo);
                    return;
                }

                // Complete the response normally.
            }
            catch (Exception ex)
            {
                e.Response = new ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifyGetApplicationInfo Event", "129");
                // Log output about invalid operation.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Log output of outputParam
                SDKTrace.Trace(e.Response.XmlSerialize(), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// This event is executed when NotifySetApplicationInfo is requested.
        /// </summary>
        /// <param name="sender">The instance of the DevReqManager.</param>
        /// <param name="e">The event arguments of NotifySetApplicationInfoEventHandler.</param>
        /// <remarks>
        /// Notify the set request from the device to the application.
        /// </remarks>
        protected virtual void OnEventNotifySetApplicationInfo(object sender, NotifySetApplicationInfoEventArgs e)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // Log output of inputParam
            SDKTrace.Trace(e.Request.XmlSerialize(), this.m_MFPLogInfo);
            // Same three fallbacks again, built from ResNotifySetApplicationInfo; a subscriber's
            // own response is kept only when it returns without throwing.
            try
            {
                // Exception check.
                if (null == this.EventNotifySetApplicationInfo)
                {
                    e.Response = new ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo();
                    e.Response.Result = this.GetNackResultByApplicationError("The event handler is not registered\\: NotifySetApplicationInfo Event", "130");
                    // Log output about invalid operation.
                    SDKTrace.Fatal("The event handler is not registered\\: ", this.m_MFPLogInfo);
                    return;
                }
                this.EventNotifySetApplicationInfo(this, e);
                // Exception check.
                if (null == e.Response)
                {
                    e.Response = new ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo();
                    e.Response.Result = this.GetNackResultByApplicationError("There was no response data from the application\\: NotifySetApplicationInfo Event", "1");
                    // Log output about invalid operation.
                    SDKTrace.Fatal("There was no response data from the application\\: ", this.m_MFPLogInfo);
                    return;
                }

                // Complete the response normally.
            }
            catch (Exception ex)
            {
                e.Response = new ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifySetApplicationInfo Event", "129");
                // Log output about invalid operation.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Log output of outputParam
                SDKTrace.Trace(e.Response.XmlSerialize(), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// This event is executed when NotifyCompleteSetApplicationInfo is reported.
        /// </summary>
        /// <param name="sender">The instance of the DevReqManager.</param>
        /// <param name="e">The event arguments of NotifyCompleteSetApplicationInfoEventHandler.</param>
        /// <remarks>
        /// Notify the completion of the application information setting from the device to the application.
        /// </remarks>
        protected virtual void OnEventNotifyCompleteSetApplicationInfo(object sender, NotifyCompleteSetApplicationInfoEventArgs e)
        {
            // Log output about method invoking.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // Log output of inputParam
            SDKTrace.Trace(e.Report.XmlSerialize(), this.m_MFPLogInfo);

            // This report has no response to fill, so the outcome is only written to the trace: no
            // subscriber, normal acceptance, or the exception's message, source and throwing
            // method. Subscriber exceptions are caught here and never reach the collection.
            string outputMessage = null;
            try
            {
                // Exception check.
                if (null == this.EventNotifyCompleteSetApplicationInfo)
                {
                    outputMessage = "The event handler is not registered\\: ";
                    // The early return still runs the finally block, so a missing subscriber is
                    // traced, at Trace level rather than the Fatal level the other handlers use.
                    return;
                }
                this.EventNotifyCompleteSetApplicationInfo(this, e);

                outputMessage = ACCEPT_REPORT_NORMALLY;
            }
            catch (Exception ex)
            {
                // Log output about invalid operation.
                outputMessage = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // Log output of outputParam
                SDKTrace.Trace(outputMessage, this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// To create the result of the NACK by the application error.
        /// </summary>
        /// <param name="description">Appropriate information detail.</param>
        /// <param name="errorCode">Error Code.</param>
        /// <returns>Result</returns>
        private IF.Common.ResultNS.Result GetNackResultByApplicationError(string description, string errorCode)
        {
            // Every NACK built here has ResultInfo "2"; only the code varies. The description
            // always starts with the same fixed application-error text, followed by the caller's
            // detail.
            IF.Common.ResultNS.Result result = new IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = errorCode;
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\"
                + description;
            return (result);
        }

        #endregion
        #endregion

        #region Property methods
        /// <summary>
        /// Device IP Address
        /// </summary>
        public IF.AddressInfoNS.AddressInfo AddressInfo
        {
            get
            {
                // Returns a clone on every read, so this.AddressInfo.IPAddress inside this class
                // reads a copy, and callers cannot change the stored address through this
                // property.
                if (null != this.m_Configuration.AddressInfo)
                {
                    return (this.m_Configuration.AddressInfo.Clone());
                }
                else return null;
            }
        }

        /// <summary>
        /// Gets the Common Library settings.
        /// </summary>
        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                // Null until InitCommonLibrarySetting has run; otherwise a clone of the stored
                // setting.
                if (null != this.m_Configuration.CommonLibrarySetting)
                {
                    return (this.m_Configuration.CommonLibrarySetting.Clone());
                }
                else return null;
            }
        }

        /// <summary>
        /// Gets the DeviceCommunication Settings.
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                // Null before a successful init and after Dispose. Otherwise it is a clone of the
                // completed setting, with send and session settings dropped for ANY_DEVICE and the
                // send function version restored.
                if (null != this.m_Configuration.DeviceCommunicationSetting)
                {
                    return (this.m_Configuration.DeviceCommunicationSetting.Clone());
                }
                else return null;
            }
        }

        /// <summary>
        /// Gets the object status.
        /// </summary>
        public bool IsStartingReceiveEvent
        {
            get
            {
                // Reflects only this instance's flag as set by StartReceiveEventControl and
                // cleared by StopReceiveEventControl.
                return (this.m_IsStartingReceiveEvent); ;
            }
        }

        /// <summary>
        /// Gets the Receive Funciton Version List.
        /// </summary>
        public IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList ReceiveFunctionVersionList
        {
            get
            {
                // Null before init. Afterwards it lists the versions that got Receive objects: the
                // send version alone, the caller's list, or all eleven for Any.
                if (null != this.m_Configuration.ReceiveFunctionVersionList)
                {
                    return (this.m_Configuration.ReceiveFunctionVersionList.Clone());
                }
                else return null;
            }
        }
        #endregion
        #region IDisposable メンバ

        /// <summary>
        /// Releases managed resources and unmanaged resources in this instance.
        /// </summary>
        public void Dispose()
        {
            // Stops listening and disposes every MessageLink library through the same teardown
            // that a re-init uses. The address and common setting remain, so
            // InitDeviceCommunicationSetting can still be called on the instance.
            this.ClearDeviceCommunicationSetting();
        }

        #endregion
    }
}
