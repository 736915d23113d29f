/*
 * Builds one SDK request object per device operation from definition data and stores each in a
 * field inherited from CheckDataManager. For every operation the constructor creates an empty
 * application-side request and lets a shared CreateDefineItem fill it. It then casts the result
 * back and passes it to the matching converter from the V4_8 Convert namespace. The registration
 * and set-details requests share the same filled details and custom-control objects, so those must
 * be created before either conversion. All work happens in the constructor, and an exception from
 * any step propagates out of it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.CheckData
{
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.CheckData;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtConfirmNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtDeleteApplicationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtDeleteBrowserCertificateNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtDeleteIconNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtDeleteLanguageDataNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetAccountMapConfigurationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetAccountMapNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetApplicationDetailsNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetBrowserApplicationCertificateNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetBrowserCertificateListNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetCustomApplicationSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetIconNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtGetLanguageDataNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtRebootNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetAccountMapConfigurationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetAccountMapNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetApplicationDetailsNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetApplicationNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetBrowserApplicationCertificateNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetBrowserCertificateNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetCertificateNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetConfigFileNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetCustomApplicationSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetCustomControlNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetIconNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetLanguageDataNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetRemoteBrowserSetupNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetRemoteSetupNS;
    using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtActivateBrowserNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert;
    using System;

    /// <summary>
    /// This class adds only a constructor. Every m_Req field it assigns is declared outside this
    /// class and inherited from CheckDataManager.
    /// </summary>
    internal class CheckData : CheckDataManager
    {
        /// <summary>
        /// folderPath and wsdlID must be non-null. defineFileName is not checked here and goes
        /// straight to CreateDefineItem.
        /// </summary>
        public CheckData(String folderPath, String wsdlID, String defineFileName)
        {
            // The check runs before any request is built, so a null argument throws the SDK's
            // argument-null exception naming the parameter, and no Create call happens.
            if (folderPath == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("folderPath");
            }

            // folderPath is tested first, so if both arguments are null the exception names
            // folderPath, not wsdlID.
            if (wsdlID == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("wsdlID");
            }
            // One definition reader serves every request below. Its constructor takes wsdlID first
            // and folderPath second, the reverse of this constructor's parameter order.
            DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.CreateDefineItem defineManager = new CreateDefineItem(wsdlID, folderPath, defineFileName);

            // Create takes the object by ref, so it may fill it in place or replace it. The later
            // cast requires the result to still be an AppReqExtConfirm, otherwise an
            // InvalidCastException is thrown.
            object appReqConfirm = new AppReqExtConfirm();
            defineManager.Create(ref appReqConfirm);
            ConfirmParameter ConfirmConvert = new ConfirmParameter();
            m_ReqConfirm = ConfirmConvert.ToReqSdkIF((AppReqExtConfirm)appReqConfirm);

            object appReqSetApplication_RegistNew = new AppReqExtSetApplication();
            defineManager.Create(ref appReqSetApplication_RegistNew);
            object appReqDetailsRegist = new AppReqExtSetApplicationDetails();
            defineManager.Create(ref appReqDetailsRegist);
            object appReqSetCustomControlRegist = new AppReqExtSetCustomControl();
            defineManager.Create(ref appReqSetCustomControlRegist);
            // Three inputs merge into one SDK request. The argument order is application, then
            // details, then custom control.
            SetApplicationParameter SetApplicationParameter = new SetApplicationParameter();
            m_ReqApplicationRegistration = SetApplicationParameter.ToReqSdkIF((AppReqExtSetApplication)appReqSetApplication_RegistNew, (AppReqExtSetApplicationDetails)appReqDetailsRegist, (AppReqExtSetCustomControl)appReqSetCustomControlRegist);

            // No new Create call is made here. The same details and custom-control objects used
            // for registration are converted again, so both requests reflect one read of the
            // definition data.
            ChangeApplicationDetailsParameter ChangeApplicationDetailsParameter = new ChangeApplicationDetailsParameter();
            m_ReqSetApplicationDetails = ChangeApplicationDetailsParameter.ToReqSdkIF((AppReqExtSetApplicationDetails)appReqDetailsRegist, (AppReqExtSetCustomControl)appReqSetCustomControlRegist);

            // From here each request follows one pattern: a new empty request, Create fills it, a
            // cast back to its type, then conversion into the inherited field. None of these
            // conversions reads another's result.
            object GetApplicationDetails = new AppReqExtGetApplicationDetails();
            defineManager.Create(ref GetApplicationDetails);
            GetApplicationDetailsParameter GetApplicationDetailsParameter = new GetApplicationDetailsParameter();
            m_ReqGetApplicationDetails = GetApplicationDetailsParameter.ToReqSdkIF((AppReqExtGetApplicationDetails)GetApplicationDetails);

            object DeleteApplication = new AppReqExtDeleteApplication();
            defineManager.Create(ref DeleteApplication);
            DeleteApplicationParameter DeleteApplicationParameter = new DeleteApplicationParameter();
            m_ReqDeleteApplication = DeleteApplicationParameter.ToReqSdkIF((AppReqExtDeleteApplication)DeleteApplication);

            // Icon set and get each get their own request object and their own Create call.
            object SetIcon = new AppReqExtSetIcon();
            defineManager.Create(ref SetIcon);
            SetIconParameter SetIconParameter = new SetIconParameter();
            m_ReqSetIcon = SetIconParameter.ToReqSdkIF((AppReqExtSetIcon)SetIcon);

            object GetIcon = new AppReqExtGetIcon();
            defineManager.Create(ref GetIcon);
            GetIconParameter GetIconParameter = new GetIconParameter();
            m_ReqGetIcon = GetIconParameter.ToReqSdkIF((AppReqExtGetIcon)GetIcon);

            // Language data is built as delete, get and set, in that order, each from a separate
            // request object.
            object DeleteLanguageData = new AppReqExtDeleteLanguageData();
            defineManager.Create(ref DeleteLanguageData);
            DeleteLanguageDataParameter DeleteLanguageDataParameter = new DeleteLanguageDataParameter();
            m_ReqDeleteLanguageData = DeleteLanguageDataParameter.ToReqSdkIF((AppReqExtDeleteLanguageData)DeleteLanguageData);

            object GetLanguageData = new AppReqExtGetLanguageData();
            defineManager.Create(ref GetLanguageData);
            GetLanguageDataParameter GetLanguageDataParameter = new GetLanguageDataParameter();
            m_ReqGetLanguageData = GetLanguageDataParameter.ToReqSdkIF((AppReqExtGetLanguageData)GetLanguageData);

            object SetLanguageData = new AppReqExtSetLanguageData();
            defineManager.Create(ref SetLanguageData);
            SetLanguageDataParameter SetLanguageDataParameter = new SetLanguageDataParameter();
            m_ReqSetLanguageData = SetLanguageDataParameter.ToReqSdkIF((AppReqExtSetLanguageData)SetLanguageData);

            // The custom application setting has separate set and get requests, each filled
            // independently by Create.
            object SetCustomApplicationSetting = new AppReqExtSetCustomApplicationSetting();
            defineManager.Create(ref SetCustomApplicationSetting);
            SetCustomApplicationSettingParameter SetCustomApplicationSettingParameter = new SetCustomApplicationSettingParameter();
            m_ReqSetCustomApplicationSetting = SetCustomApplicationSettingParameter.ToReqSdkIF((AppReqExtSetCustomApplicationSetting)SetCustomApplicationSetting);

            object GetCustomApplicationSetting = new AppReqExtGetCustomApplicationSetting();
            defineManager.Create(ref GetCustomApplicationSetting);
            GetCustomApplicationSettingParameter GetCustomApplicationSettingParameter = new GetCustomApplicationSettingParameter();
            m_ReqGetCustomApplicationSetting = GetCustomApplicationSettingParameter.ToReqSdkIF((AppReqExtGetCustomApplicationSetting)GetCustomApplicationSetting);

            // The account-map get and account-map-configuration get are separate requests with
            // separate definition reads.
            object GetAccountMap = new AppReqExtGetAccountMap();
            defineManager.Create(ref GetAccountMap);
            GetAccountMapParameter GetAccountMapParameter = new GetAccountMapParameter();
            m_ReqGetAccountMap = GetAccountMapParameter.ToReqSdkIF((AppReqExtGetAccountMap)GetAccountMap);

            object GetAccountMapConfiguration = new AppReqExtGetAccountMapConfiguration();
            defineManager.Create(ref GetAccountMapConfiguration);
            GetAccountMapConfigurationParameter GetAccountMapConfigurationParameter = new GetAccountMapConfigurationParameter();
            m_ReqGetAccountMapConfiguration = GetAccountMapConfigurationParameter.ToReqSdkIF((AppReqExtGetAccountMapConfiguration)GetAccountMapConfiguration);

            object GetDeviceSetting = new AppReqExtGetDeviceSetting();
            defineManager.Create(ref GetDeviceSetting);
            GetDeviceSettingParameter GetDeviceSettingParameter = new GetDeviceSettingParameter();
            m_ReqGetDeviceSetting = GetDeviceSettingParameter.ToReqSdkIF((AppReqExtGetDeviceSetting)GetDeviceSetting);

            // The reboot request goes through the same fill-and-convert path as the others, so any
            // values it carries come from Create.
            object Reboot = new AppReqExtReboot();
            defineManager.Create(ref Reboot);
            RebootParameter RebootParameter = new RebootParameter();
            m_ReqReboot = RebootParameter.ToReqSdkIF((AppReqExtReboot)Reboot);

            // The set requests for the account map and its configuration mirror the get requests
            // built above.
            object SetAccountMap = new AppReqExtSetAccountMap();
            defineManager.Create(ref SetAccountMap);
            SetAccountMapParameter SetAccountMapParameter = new SetAccountMapParameter();
            m_ReqSetAccountMap = SetAccountMapParameter.ToReqSdkIF((AppReqExtSetAccountMap)SetAccountMap);

            object SetAccountMapConfiguration = new AppReqExtSetAccountMapConfiguration();
            defineManager.Create(ref SetAccountMapConfiguration);
            SetAccountMapConfigurationParameter SetAccountMapConfigurationParameter = new SetAccountMapConfigurationParameter();
            m_ReqSetAccountMapConfiguration = SetAccountMapConfigurationParameter.ToReqSdkIF((AppReqExtSetAccountMapConfiguration)SetAccountMapConfiguration);

            object SetDeviceSetting = new AppReqExtSetDeviceSetting();
            defineManager.Create(ref SetDeviceSetting);
            SetDeviceSettingParameter SetDeviceSettingParameter = new SetDeviceSettingParameter();
            m_ReqSetDeviceSetting = SetDeviceSettingParameter.ToReqSdkIF((AppReqExtSetDeviceSetting)SetDeviceSetting);

            // From here some converters are called on the type name with no instance:
            // SetCertificateParameter, SetRemoteSetupParameter, SetRemoteBrowserSetupParameter and
            // ActivateBrowserParameter. Their ToReqSdkIF must therefore be static.
            object SetCertificate = new AppReqExtSetCertificate();
            defineManager.Create(ref SetCertificate);
            m_ReqSetCertificate = SetCertificateParameter.ToReqSdkIF((AppReqExtSetCertificate)SetCertificate);

            object SetRemoteSetup = new AppReqExtSetRemoteSetup();
            defineManager.Create(ref SetRemoteSetup);
            m_ReqSetRemoteSetup = SetRemoteSetupParameter.ToReqSdkIF((AppReqExtSetRemoteSetup)SetRemoteSetup);

            object SetRemoteBrowserSetup = new AppReqExtSetRemoteBrowserSetup();
            defineManager.Create(ref SetRemoteBrowserSetup);
            m_ReqSetRemoteBrowserSetup = SetRemoteBrowserSetupParameter.ToReqSdkIF((AppReqExtSetRemoteBrowserSetup)SetRemoteBrowserSetup);

            // SetConfigFileParameter is created inline and used for one call. The same holds for
            // every converter from here to the end except ActivateBrowserParameter.
            object SetConfigFile = new AppReqExtSetConfigFile();
            defineManager.Create(ref SetConfigFile);
            m_ReqSetConfigFile = new SetConfigFileParameter().ToReqSdkIF((AppReqExtSetConfigFile)SetConfigFile);

            // This is a static converter call like the certificate and remote-setup ones above.
            // The cast still requires Create to leave an AppReqExtActivateBrowser in place.
            object ActivateBrowser = new AppReqExtActivateBrowser();
            defineManager.Create(ref ActivateBrowser);
            m_ReqActivateBrowser = ActivateBrowserParameter.ToReqSdkIF((AppReqExtActivateBrowser)ActivateBrowser);

            // The browser-certificate requests follow: delete, list, set, set-application and
            // get-application. Each has its own request object and Create call.
            object DeleteBrowserCertificate = new AppReqExtDeleteBrowserCertificate();
            defineManager.Create(ref DeleteBrowserCertificate);
            m_ReqDeleteBrowserCertificate = new DeleteBrowserCertificateParameter().ToReqSdkIF((AppReqExtDeleteBrowserCertificate)DeleteBrowserCertificate);

            object GetBrowserCertificateList = new AppReqExtGetBrowserCertificateList();
            defineManager.Create(ref GetBrowserCertificateList);
            m_ReqGetBrowserCertificateList = new GetBrowserCertificateListParameter().ToReqSdkIF((AppReqExtGetBrowserCertificateList)GetBrowserCertificateList);

            object SetBrowserCertificate = new AppReqExtSetBrowserCertificate();
            defineManager.Create(ref SetBrowserCertificate);
            m_ReqSetBrowserCertificate = new SetBrowserCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserCertificate)SetBrowserCertificate);

            object SetBrowserApplicationCertificate = new AppReqExtSetBrowserApplicationCertificate();
            defineManager.Create(ref SetBrowserApplicationCertificate);
            m_ReqSetBrowserApplicationCertificate = new SetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserApplicationCertificate)SetBrowserApplicationCertificate);

            object GetBrowserApplicationCertificate = new AppReqExtGetBrowserApplicationCertificate();
            defineManager.Create(ref GetBrowserApplicationCertificate);
            m_ReqGetBrowserApplicationCertificate = new GetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtGetBrowserApplicationCertificate)GetBrowserApplicationCertificate);

            // DeleteIcon is built last. Any exception from an earlier Create, cast or conversion
            // leaves the constructor before reaching it.
            object DeleteIcon = new AppReqExtDeleteIcon();
            defineManager.Create(ref DeleteIcon);
            m_ReqDeleteIcon = new DeleteIconParameter().ToReqSdkIF((AppReqExtDeleteIcon)DeleteIcon);
        }
    }
}
