/*
 * Builds every request template the V3_8 sequence setup needs from a define file, all at
 * construction time. The constructor checks two of its arguments and opens one item factory over
 * the folder and file. For each request type it then creates an empty message object, lets the
 * factory fill it, and hands it to a parameter converter. The converter's result is stored in a
 * field of the base class. Steps run in a fixed order, and an exception in any of them aborts the
 * constructor, so no partly built instance is returned.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert;
using CommonCreateDefineItem = DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.CreateDefineItem;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.CheckData
{
    /// <summary>
    /// Internal to the library. It declares no fields or methods besides its constructor, and all
    /// the m_Req fields it fills are inherited from CheckDataManager.
    /// </summary>
    internal class CheckData : CheckDataManager
    {
        /// <summary>
        /// folderPath and wsdlID must be non-null. defineFileName is passed on without a check, so
        /// CreateDefineItem decides how it is handled.
        /// </summary>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // Argument check
            if (folderPath == null)
            {
                // Checked before anything is read, so a null path fails at once with the parameter
                // name instead of inside the factory.
                throw new SDKLibraryArgumentNullException("folderPath");
            }

            if (wsdlID == null)
            {
                // The same rule applies to wsdlID. Both checks run before any object is created.
                throw new SDKLibraryArgumentNullException("wsdlID");
            }

            // One factory serves every request below. Its argument order differs from this
            // constructor's: wsdlID comes first, then folderPath, then defineFileName. Each use
            // casts it to the CommonLibrary CreateDefineItem type to reach its Create method.
            var items = new CreateDefineItem(wsdlID, folderPath, defineFileName);

            // Confirm
            object confirm = new AppReqExtConfirm();
            ((CommonCreateDefineItem)items).Create(ref confirm);
            // Every request uses this pattern. The message is kept in an object-typed local and
            // passed by ref, so Create may fill it or swap in another instance. The cast back
            // throws InvalidCastException if the result is not of the expected type.
            m_ReqConfirm = new ConfirmParameter().ToReqSdkIF((AppReqExtConfirm)confirm);


            // SetApplication (Application Registration)
            object setApplication = new AppReqExtSetApplication();
            ((CommonCreateDefineItem)items).Create(ref setApplication);
            // This message is filled here and then used twice, for application registration and
            // for the change-details request below.
            object setApplicationDetails = new AppReqExtSetApplicationDetails();
            ((CommonCreateDefineItem)items).Create(ref setApplicationDetails);
            // Custom control data is shared the same way. It must be created before either
            // converter runs.
            object setCustomControl = new AppReqExtSetCustomControl();
            ((CommonCreateDefineItem)items).Create(ref setCustomControl);
            // Registration combines three filled messages into one request, in the order
            // application, details, custom control.
            m_ReqApplicationRegistration = new SetApplicationParameter().ToReqSdkIF((AppReqExtSetApplication)setApplication, (AppReqExtSetApplicationDetails)setApplicationDetails, (AppReqExtSetCustomControl)setCustomControl);

            // setApplicationDetails (Change Application Details)
            m_ReqSetApplicationDetails = new ChangeApplicationDetailsParameter().ToReqSdkIF((AppReqExtSetApplicationDetails)setApplicationDetails, (AppReqExtSetCustomControl)setCustomControl);

            // getApplicationDetails
            object getApplicationDetails = new AppReqExtGetApplicationDetails();
            ((CommonCreateDefineItem)items).Create(ref getApplicationDetails);
            // Each remaining block uses its own fresh message object, which is not touched again
            // after conversion.
            m_ReqGetApplicationDetails = new GetApplicationDetailsParameter().ToReqSdkIF((AppReqExtGetApplicationDetails)getApplicationDetails);

            // deleteApplication
            object deleteApplication = new AppReqExtDeleteApplication();
            ((CommonCreateDefineItem)items).Create(ref deleteApplication);
            m_ReqDeleteApplication = new DeleteApplicationParameter().ToReqSdkIF((AppReqExtDeleteApplication)deleteApplication);

            // setIcon
            object setIcon = new AppReqExtSetIcon();
            ((CommonCreateDefineItem)items).Create(ref setIcon);
            // The set and get icon requests use separate message objects and separate converters,
            // so neither shares data with the other.
            m_ReqSetIcon = new SetIconParameter().ToReqSdkIF((AppReqExtSetIcon)setIcon);

            // getIcon
            object getIcon = new AppReqExtGetIcon();
            ((CommonCreateDefineItem)items).Create(ref getIcon);
            m_ReqGetIcon = new GetIconParameter().ToReqSdkIF((AppReqExtGetIcon)getIcon);

            // deleteLanguageData
            object deleteLanguageData = new AppReqExtDeleteLanguageData();
            ((CommonCreateDefineItem)items).Create(ref deleteLanguageData);
            // The three language data requests (delete, get, set) are built independently in that
            // order. None of them uses another's message.
            m_ReqDeleteLanguageData = new DeleteLanguageDataParameter().ToReqSdkIF((AppReqExtDeleteLanguageData)deleteLanguageData);

            // getLanguageData
            object getLanguageData = new AppReqExtGetLanguageData();
            ((CommonCreateDefineItem)items).Create(ref getLanguageData);
            m_ReqGetLanguageData = new GetLanguageDataParameter().ToReqSdkIF((AppReqExtGetLanguageData)getLanguageData);

            // setLanguageData
            object setLanguageData = new AppReqExtSetLanguageData();
            ((CommonCreateDefineItem)items).Create(ref setLanguageData);
            m_ReqSetLanguageData = new SetLanguageDataParameter().ToReqSdkIF((AppReqExtSetLanguageData)setLanguageData);

            // setCustomApplicationSetting
            object SetCustomApplicationSetting = new AppReqExtSetCustomApplicationSetting();
            ((CommonCreateDefineItem)items).Create(ref SetCustomApplicationSetting);
            m_ReqSetCustomApplicationSetting = new SetCustomApplicationSettingParameter().ToReqSdkIF((AppReqExtSetCustomApplicationSetting)SetCustomApplicationSetting);

            // getAccountMap
            object getAccountMap = new AppReqExtGetAccountMap();
            ((CommonCreateDefineItem)items).Create(ref getAccountMap);
            // The account map get requests come before the set requests below. Each reads its own
            // fresh message from the shared factory.
            m_ReqGetAccountMap = new GetAccountMapParameter().ToReqSdkIF((AppReqExtGetAccountMap)getAccountMap);

            // getAccountMapConfiguration
            object getAccountMapConfiguration = new AppReqExtGetAccountMapConfiguration();
            ((CommonCreateDefineItem)items).Create(ref getAccountMapConfiguration);
            m_ReqGetAccountMapConfiguration = new GetAccountMapConfigurationParameter().ToReqSdkIF((AppReqExtGetAccountMapConfiguration)getAccountMapConfiguration);

            // getDeviceSetting
            object getDeviceSetting = new AppReqExtGetDeviceSetting();
            ((CommonCreateDefineItem)items).Create(ref getDeviceSetting);
            // The device setting get request is built here. Its set counterpart comes later, also
            // from its own message.
            m_ReqGetDeviceSetting = new GetDeviceSettingParameter().ToReqSdkIF((AppReqExtGetDeviceSetting)getDeviceSetting);

            // reboot
            object reboot = new AppReqExtReboot();
            ((CommonCreateDefineItem)items).Create(ref reboot);
            // Reboot follows the same create, fill and convert steps. Nothing extra is passed to
            // its converter.
            m_ReqReboot = new RebootParameter().ToReqSdkIF((AppReqExtReboot)reboot);

            // setAccountMap
            object setAccountMap = new AppReqExtSetAccountMap();
            ((CommonCreateDefineItem)items).Create(ref setAccountMap);
            // These are the set counterparts of the account map requests, built the same way as
            // the get requests above.
            m_ReqSetAccountMap = new SetAccountMapParameter().ToReqSdkIF((AppReqExtSetAccountMap)setAccountMap);

            // setAccountMapConfiguration
            object setAccountMapConfiguration = new AppReqExtSetAccountMapConfiguration();
            ((CommonCreateDefineItem)items).Create(ref setAccountMapConfiguration);
            m_ReqSetAccountMapConfiguration = new SetAccountMapConfigurationParameter().ToReqSdkIF((AppReqExtSetAccountMapConfiguration)setAccountMapConfiguration);

            // setDeviceSetting
            object setDeviceSetting = new AppReqExtSetDeviceSetting();
            ((CommonCreateDefineItem)items).Create(ref setDeviceSetting);
            m_ReqSetDeviceSetting = new SetDeviceSettingParameter().ToReqSdkIF((AppReqExtSetDeviceSetting)setDeviceSetting);

            // setCertificate
            object setCertificate = new AppReqExtSetCertificate();
            ((CommonCreateDefineItem)items).Create(ref setCertificate);
            // Unlike most blocks, the certificate converter is called as a static method on
            // SetCertificateParameter, and no converter instance is created. The outer parentheses
            // have no effect.
            m_ReqSetCertificate = (SetCertificateParameter.ToReqSdkIF((AppReqExtSetCertificate)setCertificate));

            // setRemoteSetup
            object setRemoteSetup = new AppReqExtSetRemoteSetup();
            ((CommonCreateDefineItem)items).Create(ref setRemoteSetup);
            // Remote setup also uses a static converter call rather than a new instance.
            m_ReqSetRemoteSetup = (SetRemoteSetupParameter.ToReqSdkIF((AppReqExtSetRemoteSetup)setRemoteSetup));

            // setConfigFile
            object setConfigFile = new AppReqExtSetConfigFile();
            ((CommonCreateDefineItem)items).Create(ref setConfigFile);
            // The config file request goes back to the instance converter form used by most
            // blocks.
            m_ReqSetConfigFile = new SetConfigFileParameter().ToReqSdkIF((AppReqExtSetConfigFile)setConfigFile);

            // deleteBrowserCertificate
            object deleteBrowserCertificate = new AppReqExtDeleteBrowserCertificate();
            ((CommonCreateDefineItem)items).Create(ref deleteBrowserCertificate);
            // The browser certificate requests that follow (delete, get list, set, set
            // application, get application) each use their own converter instance.
            m_ReqDeleteBrowserCertificate = new DeleteBrowserCertificateParameter().ToReqSdkIF((AppReqExtDeleteBrowserCertificate)deleteBrowserCertificate);

            // getBrowserCertificateList
            object getBrowserCertificateList = new AppReqExtGetBrowserCertificateList();
            ((CommonCreateDefineItem)items).Create(ref getBrowserCertificateList);
            m_ReqGetBrowserCertificateList = new GetBrowserCertificateListParameter().ToReqSdkIF((AppReqExtGetBrowserCertificateList)getBrowserCertificateList);

            // setBrowserCertificate
            object setBrowserCertificate = new AppReqExtSetBrowserCertificate();
            ((CommonCreateDefineItem)items).Create(ref setBrowserCertificate);
            m_ReqSetBrowserCertificate = new SetBrowserCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserCertificate)setBrowserCertificate);

            // setBrowserApplicationCertificate
            object setBrowserApplicationCertificate = new AppReqExtSetBrowserApplicationCertificate();
            ((CommonCreateDefineItem)items).Create(ref setBrowserApplicationCertificate);
            m_ReqSetBrowserApplicationCertificate = new SetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserApplicationCertificate)setBrowserApplicationCertificate);

            // getBrowserApplicationCertificate
            object getBrowserApplicationCertificate = new AppReqExtGetBrowserApplicationCertificate();
            ((CommonCreateDefineItem)items).Create(ref getBrowserApplicationCertificate);
            // This is the last request built. Once it is stored the constructor ends, with all the
            // request fields listed above assigned.
            m_ReqGetBrowserApplicationCertificate = new GetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtGetBrowserApplicationCertificate)getBrowserApplicationCertificate);
        }
    }
}
