/*
 * Fills the request fields inherited from CheckDataManager with SDK request objects built from 4.0
 * message definitions. One CreateDefineItem, made from the WSDL ID, folder path and define file
 * name, is shared by all steps. For each request kind, a new application-side message is passed by
 * reference to its Create method, cast back to its type and handed to the matching V4_0 converter,
 * whose result lands in one field. The steps run in source order inside separate blocks, and an
 * exception in any of them ends construction.
 */
using System;
using System.IO;
using System.Xml.XPath;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.CheckData
{
    /// <summary>
    /// Declares no members of its own; every field the constructor assigns is inherited from
    /// CheckDataManager.
    /// </summary>
    class CheckData : SequenceSetupLibrary.CheckDataManager
    {
        /// <summary>
        /// Only folderPath and wsdlID are checked for null here; defineFileName goes to
        /// CreateDefineItem as given.
        /// </summary>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // Runs before anything is created, so a null argument throws
            // SDKLibraryArgumentNullException with the parameter name and leaves no field
            // assigned.
            if (folderPath == null)
                throw new SDKLibraryArgumentNullException("folderPath");

            if (wsdlID == null)
                throw new SDKLibraryArgumentNullException("wsdlID");

            // Arguments go in as wsdlID, folderPath, defineFileName, which is not this
            // constructor's parameter order; all three are strings, so a swap would still compile.
            // The instance is typed as the CommonLibrary class but built as the 4.0 one, and every
            // block below reuses it.
            CommonLibrary.CheckData.CreateDefineItem cdi = new MessageSetup4_0Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);

            // SDK I/F

            // ReqConfirm
            {
                // Typed as object because Create takes a ref object parameter, and C# passes a
                // variable by ref only when its type matches exactly.
                object _AppReqExtConfirm = new MessageSetup4_0Library.Define.AppReqExtConfirmNS.AppReqExtConfirm();
                // As a ref argument, the local may come back holding a different instance; the
                // cast on the next line uses whatever is there and throws InvalidCastException if
                // its type does not match.
                cdi.Create(ref _AppReqExtConfirm);
                // The converter's result goes straight into the inherited m_ReqConfirm.
                this.m_ReqConfirm = new SequenceSetupLibrary.V4_0.Convert.ConfirmParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtConfirmNS.AppReqExtConfirm)_AppReqExtConfirm);

            }

            // ReqSetApplication
            {
                // Three messages are filled before any conversion because the registration request
                // draws on all three, and two of them are used again just below.
                object _AppReqExtSetApplication = new MessageSetup4_0Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                cdi.Create(ref _AppReqExtSetApplication);

                // Filled once and passed to both SetApplicationParameter and
                // ChangeApplicationDetailsParameter, so any change one converter made to these
                // objects would be seen by the other.
                object _AppReqExtSetApplicationDetails = new MessageSetup4_0Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                cdi.Create(ref _AppReqExtSetApplicationDetails);
                // Created and filled the same way as the two messages before it.
                object _AppReqExtSetCustomControl = new MessageSetup4_0Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                cdi.Create(ref _AppReqExtSetCustomControl);
                // m_ReqApplicationRegistration comes from SetApplicationParameter with all three
                // messages. The next statement sets m_ReqSetApplicationDetails from
                // ChangeApplicationDetailsParameter using only the details and custom-control
                // messages.
                this.m_ReqApplicationRegistration = new SequenceSetupLibrary.V4_0.Convert.SetApplicationParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication)_AppReqExtSetApplication, (MessageSetup4_0Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)_AppReqExtSetApplicationDetails, (MessageSetup4_0Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)_AppReqExtSetCustomControl);

                // ReqChangeApplicationDetails
                this.m_ReqSetApplicationDetails = new SequenceSetupLibrary.V4_0.Convert.ChangeApplicationDetailsParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)_AppReqExtSetApplicationDetails, (MessageSetup4_0Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)_AppReqExtSetCustomControl);
            }

            // ReqGetApplicationDetails
            {
                // The same one-message pattern holds from here on: new message, Create by ref,
                // cast, convert, store.
                object _AppReqExtGetApplicationDetails = new MessageSetup4_0Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
                cdi.Create(ref _AppReqExtGetApplicationDetails);
                // Most converters are created with new just for their one call, so they carry
                // nothing from one request to the next.
                this.m_ReqGetApplicationDetails = new SequenceSetupLibrary.V4_0.Convert.GetApplicationDetailsParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails)_AppReqExtGetApplicationDetails);
            }

            // ReqDeleteApplication
            {
                // The delete request gets its own message; nothing is shared with earlier blocks
                // except cdi.
                object _AppReqExtDeleteApplication = new MessageSetup4_0Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
                cdi.Create(ref _AppReqExtDeleteApplication);
                this.m_ReqDeleteApplication = new SequenceSetupLibrary.V4_0.Convert.DeleteApplicationParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication)_AppReqExtDeleteApplication);
            }

            // ReqSetIcon
            {
                // Icon set and get each fill a separate message.
                object _AppReqExtSetIcon = new MessageSetup4_0Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon();
                cdi.Create(ref _AppReqExtSetIcon);
                // The result is stored in m_ReqSetIcon; the get request below builds its own
                // ReqGetIcon.
                this.m_ReqSetIcon = new SequenceSetupLibrary.V4_0.Convert.SetIconParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon)_AppReqExtSetIcon);

            }

            // ReqGetIcon
            {
                object _AppReqExtGetIcon = new MessageSetup4_0Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon();
                cdi.Create(ref _AppReqExtGetIcon);
                this.m_ReqGetIcon = new SequenceSetupLibrary.V4_0.Convert.GetIconParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon)_AppReqExtGetIcon);

            }

            // ReqDeleteLanguageData
            {
                // Delete, get and set of language data follow in three independent blocks, and no
                // block reads another's locals.
                object _AppReqExtDeleteLanguageData = new MessageSetup4_0Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
                cdi.Create(ref _AppReqExtDeleteLanguageData);
                this.m_ReqDeleteLanguageData = new SequenceSetupLibrary.V4_0.Convert.DeleteLanguageDataParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData)_AppReqExtDeleteLanguageData);
            }

            // ReqGetLanguageData
            {
                object _AppReqExtGetLanguageData = new MessageSetup4_0Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
                cdi.Create(ref _AppReqExtGetLanguageData);
                this.m_ReqGetLanguageData = new SequenceSetupLibrary.V4_0.Convert.GetLanguageDataParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData)_AppReqExtGetLanguageData);
            }

            // ReqSetLanguageData
            {
                // The set request is built last of the three, from its own message and converter.
                object _AppReqExtSetLanguageData = new MessageSetup4_0Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
                cdi.Create(ref _AppReqExtSetLanguageData);
                this.m_ReqSetLanguageData = new SequenceSetupLibrary.V4_0.Convert.SetLanguageDataParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData)_AppReqExtSetLanguageData);
            }

            // ReqSetCustomApplicationSetting
            {
                // Custom application setting uses its own converter and field.
                object _AppReqExtSetCustomApplicationSetting = new MessageSetup4_0Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
                cdi.Create(ref _AppReqExtSetCustomApplicationSetting);
                this.m_ReqSetCustomApplicationSetting = new SequenceSetupLibrary.V4_0.Convert.SetCustomApplicationSettingParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting)_AppReqExtSetCustomApplicationSetting);
            }

            // ReqGetAccountMap
            {
                // The first of two account map reads; the next block handles the configuration
                // form.
                object _AppReqExtGetAccountMap = new MessageSetup4_0Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
                cdi.Create(ref _AppReqExtGetAccountMap);
                this.m_ReqGetAccountMap = new SequenceSetupLibrary.V4_0.Convert.GetAccountMapParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap)_AppReqExtGetAccountMap);
            }

            // ReqGetAccountMapConfiguration
            {
                // The fully qualified name picks the V4_0 converter for this request.
                object _AppReqExtGetAccountMapConfiguration = new MessageSetup4_0Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
                cdi.Create(ref _AppReqExtGetAccountMapConfiguration);
                this.m_ReqGetAccountMapConfiguration = new SequenceSetupLibrary.V4_0.Convert.GetAccountMapConfigurationParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration)_AppReqExtGetAccountMapConfiguration);
            }

            // ReqGetDeviceSetting
            {
                // Device setting reads here and writes further down use different message types
                // and converters.
                object _AppReqExtGetDeviceSetting = new MessageSetup4_0Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
                cdi.Create(ref _AppReqExtGetDeviceSetting);
                this.m_ReqGetDeviceSetting = new SequenceSetupLibrary.V4_0.Convert.GetDeviceSettingParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting)_AppReqExtGetDeviceSetting);
            }

            // ReqReboot
            {
                // The reboot request is built like the others, from a default message filled by
                // Create.
                object _AppReqExtReboot = new MessageSetup4_0Library.Define.AppReqExtRebootNS.AppReqExtReboot();
                cdi.Create(ref _AppReqExtReboot);
                this.m_ReqReboot = new SequenceSetupLibrary.V4_0.Convert.RebootParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtRebootNS.AppReqExtReboot)_AppReqExtReboot);
            }

            // ReqSetAccountMap
            {
                // These are the set counterparts of the two account map requests above.
                object _AppReqExtSetAccountMap = new MessageSetup4_0Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();
                cdi.Create(ref _AppReqExtSetAccountMap);
                this.m_ReqSetAccountMap = new SequenceSetupLibrary.V4_0.Convert.SetAccountMapParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap)_AppReqExtSetAccountMap);
            }

            // ReqSetAccountMapConfiguration
            {
                object _AppReqExtSetAccountMapConfiguration = new MessageSetup4_0Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();
                cdi.Create(ref _AppReqExtSetAccountMapConfiguration);
                this.m_ReqSetAccountMapConfiguration = new SequenceSetupLibrary.V4_0.Convert.SetAccountMapConfigurationParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration)_AppReqExtSetAccountMapConfiguration);
            }

            // ReqSetDeviceSetting
            {
                object _AppReqExtSetDeviceSetting = new MessageSetup4_0Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
                cdi.Create(ref _AppReqExtSetDeviceSetting);
                // Device setting writes come after the account map writes, though no value passes
                // between these blocks.
                this.m_ReqSetDeviceSetting = new SequenceSetupLibrary.V4_0.Convert.SetDeviceSettingParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting)_AppReqExtSetDeviceSetting);
            }

            // ReqSetCertificate
            {
                object _AppReqExtSetCertificate = new MessageSetup4_0Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate();
                cdi.Create(ref _AppReqExtSetCertificate);
                // Called on the type rather than on a new instance, so
                // SetCertificateParameter.ToReqSdkIF is static, as are the two converters after
                // it. Convert resolves to the V4_0 converter namespace, not System.Convert,
                // because enclosing namespaces are searched before the using System directive.
                this.m_ReqSetCertificate = Convert.SetCertificateParameter.ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate)_AppReqExtSetCertificate);
            }

            // ReqSetRemoteSetup
            {
                object _AppReqExtSetRemoteSetup = new MessageSetup4_0Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup();
                cdi.Create(ref _AppReqExtSetRemoteSetup);
                // A static converter, the same as in the certificate block.
                this.m_ReqSetRemoteSetup = Convert.SetRemoteSetupParameter.ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup)_AppReqExtSetRemoteSetup);
            }

            // ReqSetRemoteBrowserSetup
            {
                object _AppReqExtSetRemoteBrowserSetup = new MessageSetup4_0Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup();
                cdi.Create(ref _AppReqExtSetRemoteBrowserSetup);
                // Also a static converter call.
                this.m_ReqSetRemoteBrowserSetup = Convert.SetRemoteBrowserSetupParameter.ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup)_AppReqExtSetRemoteBrowserSetup);
            }

            // ReqSetConfigFile
            {
                object _AppReqExtSetConfigFile = new MessageSetup4_0Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile();
                cdi.Create(ref _AppReqExtSetConfigFile);
                // Instance converters resume here; each is created for one call only.
                this.m_ReqSetConfigFile = new SequenceSetupLibrary.V4_0.Convert.SetConfigFileParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile)_AppReqExtSetConfigFile);
            }

            // ReqDeleteBrowserCertificate
            {
                // The browser certificate requests delete, list, set and get, each through a
                // separate message.
                object _AppReqExtDeleteBrowserCertificate = new MessageSetup4_0Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
                cdi.Create(ref _AppReqExtDeleteBrowserCertificate);
                this.m_ReqDeleteBrowserCertificate = new SequenceSetupLibrary.V4_0.Convert.DeleteBrowserCertificateParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate)_AppReqExtDeleteBrowserCertificate);
            }

            // ReqGetBrowserCertificateList
            {
                object _AppReqExtGetBrowserCertificateList = new MessageSetup4_0Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
                cdi.Create(ref _AppReqExtGetBrowserCertificateList);
                this.m_ReqGetBrowserCertificateList = new SequenceSetupLibrary.V4_0.Convert.GetBrowserCertificateListParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList)_AppReqExtGetBrowserCertificateList);
            }

            // ReqSetBrowserCertificate
            {
                object _AppReqExtSetBrowserCertificate = new MessageSetup4_0Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();
                cdi.Create(ref _AppReqExtSetBrowserCertificate);
                this.m_ReqSetBrowserCertificate = new SequenceSetupLibrary.V4_0.Convert.SetBrowserCertificateParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate)_AppReqExtSetBrowserCertificate);
            }

            // ReqSetBrowserApplicationCertificate
            {
                object _AppReqExtSetBrowserApplicationCertificate = new MessageSetup4_0Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();
                cdi.Create(ref _AppReqExtSetBrowserApplicationCertificate);
                // The application certificate set and get requests follow the same pattern with
                // their own converters.
                this.m_ReqSetBrowserApplicationCertificate = new SequenceSetupLibrary.V4_0.Convert.SetBrowserApplicationCertificateParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate)_AppReqExtSetBrowserApplicationCertificate);
            }

            // ReqGetBrowserApplicationCertificate
            {
                object _AppReqExtGetBrowserApplicationCertificate = new MessageSetup4_0Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
                cdi.Create(ref _AppReqExtGetBrowserApplicationCertificate);
                // This is the last block; when it returns, every field this constructor assigns
                // has been set.
                this.m_ReqGetBrowserApplicationCertificate = new SequenceSetupLibrary.V4_0.Convert.GetBrowserApplicationCertificateParameter().ToReqSdkIF((MessageSetup4_0Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate)_AppReqExtGetBrowserApplicationCertificate);
            }
        }
    }
}
