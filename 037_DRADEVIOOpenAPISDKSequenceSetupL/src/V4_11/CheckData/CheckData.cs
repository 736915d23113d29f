/*
 * Loads a setup definition through a single MessageSetup4_11 CreateDefineItem and turns it into
 * the SDK request objects kept in the m_Req fields of the CheckDataManager base. For each request
 * kind, the constructor creates an empty AppReqExt object and lets CreateDefineItem.Create fill it
 * through a ref parameter. It then casts the object back and hands it to the matching V4_11
 * Convert class, whose ToReqSdkIF result goes into a field. All of this work happens inside the
 * constructor, so an exception from loading or converting means no instance is produced. The
 * application registration request is the only one built from three definition objects.
 */
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.CommonLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtExecuteConnectNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtActivateBrowserNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.CheckData
{
    /// <summary>
    /// 定義ファイルチェッククラス
    /// </summary>
    class CheckData : CheckDataManager
    {
        /// <summary>
        /// 定義ファイルチェッククラス
        /// </summary>
        /// <param name="folderPath">定義フォルダパス</param>
        /// <param name="wsdlID">WSDLのID</param>
        /// <param name="defineFileName">定義ファイル名</param>
        /// <exception cref="SDKLibraryArgumentNullException">定義フォルダパスがnullである</exception>
        /// <exception cref="SDKLibraryArgumentNullException">WSDLのIDがnullである</exception>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // Both checks run before any definition object is created, so a null argument fails at
            // once with the parameter's name; defineFileName has no check here and is passed to
            // CreateDefineItem as given.
            if (folderPath == null) { throw new SDKLibraryArgumentNullException("folderPath"); }
            if (wsdlID == null) { throw new SDKLibraryArgumentNullException("wsdlID"); }

            // 定義ファイル読込みクラス
            CommonLibrary.CheckData.CreateDefineItem p_CreateDefineItem = new MessageSetup4_11Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);

            // AppReqExtConfirmに保存
            object p_AppReqExtConfirm = new AppReqExtConfirm();
            // Create takes an object by ref, so it may fill the passed instance or replace it; the
            // cast below assumes the result is still an AppReqExtConfirm and would throw
            // InvalidCastException otherwise. The same reader instance serves every Create call in
            // this constructor.
            p_CreateDefineItem.Create(ref p_AppReqExtConfirm);
            // ReqConfirmに保存
            m_ReqConfirm = new ConfirmParameter().ToReqSdkIF((AppReqExtConfirm)p_AppReqExtConfirm);

            // AppReqExtSetApplicationに保存
            object p_AppReqExtSetApp = new AppReqExtSetApplication();
            // The registration request needs three filled definitions, so all three Create calls
            // must run before the two conversions that read them.
            p_CreateDefineItem.Create(ref p_AppReqExtSetApp);
            // AppReqExtSetApplicationDetailsに保存
            object p_AppReqExtSetAppDetails = new AppReqExtSetApplicationDetails();
            // This same details instance, not a copy, is passed to both conversions below.
            p_CreateDefineItem.Create(ref p_AppReqExtSetAppDetails);

            // AppReqExtSetCustomControlに保存
            object p_AppReqExtSetCustomControl = new AppReqExtSetCustomControl();
            // Custom control is likewise passed to both conversions, so it has to be filled before
            // either one runs.
            p_CreateDefineItem.Create(ref p_AppReqExtSetCustomControl);

            // Registration merges all three definition objects into m_ReqApplicationRegistration.
            m_ReqApplicationRegistration = new SetApplicationParameter().ToReqSdkIF((AppReqExtSetApplication)p_AppReqExtSetApp, (AppReqExtSetApplicationDetails)p_AppReqExtSetAppDetails, (AppReqExtSetCustomControl)p_AppReqExtSetCustomControl);
            // The set-details request reuses the details and custom control instances from above
            // but does not use the set-application object, and no second Create is made for them.
            m_ReqSetApplicationDetails = new ChangeApplicationDetailsParameter().ToReqSdkIF((AppReqExtSetApplicationDetails)p_AppReqExtSetAppDetails, (AppReqExtSetCustomControl)p_AppReqExtSetCustomControl);

            // AppReqExtGetApplicationDetailsに保存
            object p_AppReqExtGetAppDetails = new AppReqExtGetApplicationDetails();
            // From here on, each request kind reads one definition object of its own and uses a
            // newly created converter, following the same load, cast and convert steps as the
            // confirm request.
            p_CreateDefineItem.Create(ref p_AppReqExtGetAppDetails);
            // ReqGetApplicationDetailsに保存
            m_ReqGetApplicationDetails = new GetApplicationDetailsParameter().ToReqSdkIF((AppReqExtGetApplicationDetails)p_AppReqExtGetAppDetails);

            // AppReqExtDeleteApplicationに保存
            object p_AppReqExtDeleteApp = new AppReqExtDeleteApplication();
            // The V4_11 DeleteApplicationParameter maps a single ApplicationRegistration member,
            // so only that part of this definition reaches m_ReqDeleteApplication.
            p_CreateDefineItem.Create(ref p_AppReqExtDeleteApp);
            // ReqDeleteApplicationに保存
            m_ReqDeleteApplication = new DeleteApplicationParameter().ToReqSdkIF((AppReqExtDeleteApplication)p_AppReqExtDeleteApp);

            // AppReqExtSetIconに保存
            object p_AppReqExtSetIcon = new AppReqExtSetIcon();
            // Set icon and get icon each use a separate definition object and converter; no value
            // passes from one to the other here.
            p_CreateDefineItem.Create(ref p_AppReqExtSetIcon);
            // ReqSetIconに保存
            m_ReqSetIcon = new SetIconParameter().ToReqSdkIF((AppReqExtSetIcon)p_AppReqExtSetIcon);

            // AppReqExtGetIconに保存
            object p_AppReqExtGetIcon = new AppReqExtGetIcon();
            p_CreateDefineItem.Create(ref p_AppReqExtGetIcon);
            // ReqGetIconに保存
            m_ReqGetIcon = new GetIconParameter().ToReqSdkIF((AppReqExtGetIcon)p_AppReqExtGetIcon);

            // AppReqExtDeleteLanguageDataに保存
            object p_AppReqExtDelLangData = new AppReqExtDeleteLanguageData();
            // The three language data requests (delete, get and set) are loaded one after another,
            // each into its own object.
            p_CreateDefineItem.Create(ref p_AppReqExtDelLangData);
            // ReqDeleteLanguageDataに保存
            m_ReqDeleteLanguageData = new DeleteLanguageDataParameter().ToReqSdkIF((AppReqExtDeleteLanguageData)p_AppReqExtDelLangData);

            // AppReqExtGetLanguageDataに保存
            object p_AppReqExtGetLangData = new AppReqExtGetLanguageData();
            p_CreateDefineItem.Create(ref p_AppReqExtGetLangData);
            // ReqGetLanguageDataに保存
            m_ReqGetLanguageData = new GetLanguageDataParameter().ToReqSdkIF((AppReqExtGetLanguageData)p_AppReqExtGetLangData);

            // AppReqExtSetLanguageDataに保存
            object p_AppReqExtSetLangData = new AppReqExtSetLanguageData();
            p_CreateDefineItem.Create(ref p_AppReqExtSetLangData);
            // ReqSetLanguageDataに保存
            m_ReqSetLanguageData = new SetLanguageDataParameter().ToReqSdkIF((AppReqExtSetLanguageData)p_AppReqExtSetLangData);

            // AppReqExtSetCustomApplicationSettingに保存
            object p_AppReqExtSetCustomAppSetting = new AppReqExtSetCustomApplicationSetting();
            // Set and get custom application setting follow the same pattern with separate
            // objects.
            p_CreateDefineItem.Create(ref p_AppReqExtSetCustomAppSetting);
            // ReqSetCustomApplicationSettingに保存
            m_ReqSetCustomApplicationSetting = new SetCustomApplicationSettingParameter().ToReqSdkIF((AppReqExtSetCustomApplicationSetting)p_AppReqExtSetCustomAppSetting);

            // AppReqExtGetCustomApplicationSettingに保存
            object p_AppReqExtGetCustomAppSetting = new AppReqExtGetCustomApplicationSetting();
            p_CreateDefineItem.Create(ref p_AppReqExtGetCustomAppSetting);
            // ReqGetCustomApplicationSettingに保存
            m_ReqGetCustomApplicationSetting = new GetCustomApplicationSettingParameter().ToReqSdkIF((AppReqExtGetCustomApplicationSetting)p_AppReqExtGetCustomAppSetting);

            // AppReqExtGetAccountMapに保存
            object p_AppReqExtGetAccountMap = new AppReqExtGetAccountMap();
            // Both account map reads, the map and its configuration, come before the account map
            // writes further down.
            p_CreateDefineItem.Create(ref p_AppReqExtGetAccountMap);
            // ReqGetAccountMapに保存
            m_ReqGetAccountMap = new GetAccountMapParameter().ToReqSdkIF((AppReqExtGetAccountMap)p_AppReqExtGetAccountMap);

            // AppReqExtGetAccountMapConfigurationに保存
            object p_AppReqExtGetAccountMapConfiguration = new AppReqExtGetAccountMapConfiguration();
            p_CreateDefineItem.Create(ref p_AppReqExtGetAccountMapConfiguration);
            // ReqGetAccountMapConfigurationに保存
            m_ReqGetAccountMapConfiguration = new GetAccountMapConfigurationParameter().ToReqSdkIF((AppReqExtGetAccountMapConfiguration)p_AppReqExtGetAccountMapConfiguration);

            // AppReqExtGetDeviceSettingに保存
            object p_AppReqExtGetDeviceSetting = new AppReqExtGetDeviceSetting();
            // The get device setting result is stored in m_ReqGetDeviceSetting, separately from
            // the set device setting request built later.
            p_CreateDefineItem.Create(ref p_AppReqExtGetDeviceSetting);
            // ReqGetDeviceSettingに保存
            m_ReqGetDeviceSetting = new GetDeviceSettingParameter().ToReqSdkIF((AppReqExtGetDeviceSetting)p_AppReqExtGetDeviceSetting);

            // AppReqExtRebootに保存
            object p_AppReqExtReboot = new AppReqExtReboot();
            // The reboot request has its own definition object and converter like the others.
            p_CreateDefineItem.Create(ref p_AppReqExtReboot);
            // ReqRebootに保存
            m_ReqReboot = new RebootParameter().ToReqSdkIF((AppReqExtReboot)p_AppReqExtReboot);

            // AppReqExtSetAccountMapに保存
            object p_AppReqExtSetAccountMap = new AppReqExtSetAccountMap();
            // SetAccountMapParameter is resolved through the namespaces in scope here; the V4_10
            // and V4_12 classes of the same name are in namespaces that this file does not import.
            p_CreateDefineItem.Create(ref p_AppReqExtSetAccountMap);
            // ReqSetAccountMapに保存
            m_ReqSetAccountMap = new SetAccountMapParameter().ToReqSdkIF((AppReqExtSetAccountMap)p_AppReqExtSetAccountMap);

            // AppReqExtSetAccountMapConfigurationに保存
            object p_AppReqExtSetAccountMapConfiguration = new AppReqExtSetAccountMapConfiguration();
            p_CreateDefineItem.Create(ref p_AppReqExtSetAccountMapConfiguration);
            // ReqSetAccountMapConfigurationに保存
            m_ReqSetAccountMapConfiguration = new SetAccountMapConfigurationParameter().ToReqSdkIF((AppReqExtSetAccountMapConfiguration)p_AppReqExtSetAccountMapConfiguration);

            // AppReqExtSetDeviceSettingに保存
            object p_AppReqExtSetDeviceSetting = new AppReqExtSetDeviceSetting();
            // Set device setting gets its own definition object and converter, independent of the
            // get device setting request above.
            p_CreateDefineItem.Create(ref p_AppReqExtSetDeviceSetting);
            // ReqSetDeviceSettingに保存
            m_ReqSetDeviceSetting = new SetDeviceSettingParameter().ToReqSdkIF((AppReqExtSetDeviceSetting)p_AppReqExtSetDeviceSetting);

            // AppReqExtExecuteConnectに保存
            object p_AppReqExtExecuteConnect = new AppReqExtExecuteConnect();
            // Execute connect and interrupt communication check each read their own definition and
            // store their own request.
            p_CreateDefineItem.Create(ref p_AppReqExtExecuteConnect);
            // ReqExecuteConnectに保存
            m_ReqExecuteConnect = new ExecuteConnectParameter().ToReqSdkIF((AppReqExtExecuteConnect)p_AppReqExtExecuteConnect);

            // AppReqExtInterruptCommunicationCheckに保存
            object p_AppReqExtInterruptCommunicationCheck = new AppReqExtInterruptCommunicationCheck();
            p_CreateDefineItem.Create(ref p_AppReqExtInterruptCommunicationCheck);
            // ReqInterruptCommunicationCheckに保存
            m_ReqInterruptCommunicationCheck = new InterruptCommunicationCheckParameter().ToReqSdkIF((AppReqExtInterruptCommunicationCheck)p_AppReqExtInterruptCommunicationCheck);

            // AppReqExtSetCertificateに保存
            object p_AppReqExtSetCertificate = new AppReqExtSetCertificate();
            // SetCertificateParameter is called on the type itself, so no converter instance is
            // created for this request.
            p_CreateDefineItem.Create(ref p_AppReqExtSetCertificate);
            // ReqSetCertificateに保存
            m_ReqSetCertificate = SetCertificateParameter.ToReqSdkIF((AppReqExtSetCertificate)p_AppReqExtSetCertificate);

            // AppReqExtSetRemoteSetupに保存
            object p_AppReqExtSetRemoteSetup = new AppReqExtSetRemoteSetup();
            // SetRemoteSetupParameter is also called statically.
            p_CreateDefineItem.Create(ref p_AppReqExtSetRemoteSetup);
            // ReqSetRemoteSetupに保存
            m_ReqSetRemoteSetup = SetRemoteSetupParameter.ToReqSdkIF((AppReqExtSetRemoteSetup)p_AppReqExtSetRemoteSetup);

            // AppReqExtSetRemoteBrowserSetupに保存
            object p_AppReqExtSetRemoteBrowserSetup = new AppReqExtSetRemoteBrowserSetup();
            // The V4_11 SetRemoteBrowserSetupParameter rebuilds its one-row table on each call and
            // copies only WebBrowserSetting.
            p_CreateDefineItem.Create(ref p_AppReqExtSetRemoteBrowserSetup);
            // ReqSetRemoteBrowserSetupに保存
            m_ReqSetRemoteBrowserSetup = SetRemoteBrowserSetupParameter.ToReqSdkIF((AppReqExtSetRemoteBrowserSetup)p_AppReqExtSetRemoteBrowserSetup);

            // AppReqExtSetConfigFileに保存
            object p_AppReqExtSetConfigFile = new AppReqExtSetConfigFile();
            // Unlike the static calls around it, SetConfigFileParameter needs an instance; its
            // table maps FunctionVersion, OperatorInfo, FileName and theSignedForm.
            p_CreateDefineItem.Create(ref p_AppReqExtSetConfigFile);
            // ReqSetConfigFileに保存
            m_ReqSetConfigFile = new SetConfigFileParameter().ToReqSdkIF((AppReqExtSetConfigFile)p_AppReqExtSetConfigFile);

            // AppReqExtActivateBrowserに保存
            object p_AppReqExtActivateBrowser = new AppReqExtActivateBrowser();
            // ActivateBrowserParameter is called statically, like the certificate and remote setup
            // converters.
            p_CreateDefineItem.Create(ref p_AppReqExtActivateBrowser);
            // ReqActivateBrowserに保存
            m_ReqActivateBrowser = ActivateBrowserParameter.ToReqSdkIF((AppReqExtActivateBrowser)p_AppReqExtActivateBrowser);

            // AppReqExtDeleteBrowserCertificateに保存
            object p_AppReqExtDeleteBrowserCertificate = new AppReqExtDeleteBrowserCertificate();
            // The browser certificate requests (delete, list, set) each get their own definition
            // object.
            p_CreateDefineItem.Create(ref p_AppReqExtDeleteBrowserCertificate);
            // ReqDeleteBrowserCertificateに保存
            m_ReqDeleteBrowserCertificate = new DeleteBrowserCertificateParameter().ToReqSdkIF((AppReqExtDeleteBrowserCertificate)p_AppReqExtDeleteBrowserCertificate);

            // AppReqExtGetBrowserCertificateListに保存
            object p_AppReqExtGetBrowserCertificateList = new AppReqExtGetBrowserCertificateList();
            p_CreateDefineItem.Create(ref p_AppReqExtGetBrowserCertificateList);
            // ReqGetBrowserCertificateListに保存
            m_ReqGetBrowserCertificateList = new GetBrowserCertificateListParameter().ToReqSdkIF((AppReqExtGetBrowserCertificateList)p_AppReqExtGetBrowserCertificateList);

            // AppReqExtSetBrowserCertificateに保存
            object p_AppReqExtSetBrowserCertificate = new AppReqExtSetBrowserCertificate();
            p_CreateDefineItem.Create(ref p_AppReqExtSetBrowserCertificate);
            // ReqSetBrowserCertificateに保存
            m_ReqSetBrowserCertificate = new SetBrowserCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserCertificate)p_AppReqExtSetBrowserCertificate);

            // AppReqExtSetBrowserApplicationCertificateに保存
            object p_AppReqExtSetBrowserApplicationCertificate = new AppReqExtSetBrowserApplicationCertificate();
            // This uses the V4_11 SetBrowserApplicationCertificateParameter, not the V4_12 class
            // of the same name.
            p_CreateDefineItem.Create(ref p_AppReqExtSetBrowserApplicationCertificate);
            // ReqSetBrowserApplicationCertificateに保存
            m_ReqSetBrowserApplicationCertificate = new SetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserApplicationCertificate)p_AppReqExtSetBrowserApplicationCertificate);

            // AppReqExtGetBrowserApplicationCertificateに保存
            object p_AppReqExtGetBrowserApplicationCertificate = new AppReqExtGetBrowserApplicationCertificate();
            p_CreateDefineItem.Create(ref p_AppReqExtGetBrowserApplicationCertificate);
            // ReqGetBrowserApplicationCertificateに保存
            m_ReqGetBrowserApplicationCertificate = new GetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtGetBrowserApplicationCertificate)p_AppReqExtGetBrowserApplicationCertificate);

            // AppReqExtDeleteIconに保存
            object p_AppReqExtDeleteIcon = new AppReqExtDeleteIcon();
            // Delete icon is the last assignment, so a failure here also discards all the requests
            // built above, because the constructor never completes.
            p_CreateDefineItem.Create(ref p_AppReqExtDeleteIcon);
            // ReqDeleteIconに保存
            m_ReqDeleteIcon = new DeleteIconParameter().ToReqSdkIF((AppReqExtDeleteIcon)p_AppReqExtDeleteIcon);
        }
    }
}
