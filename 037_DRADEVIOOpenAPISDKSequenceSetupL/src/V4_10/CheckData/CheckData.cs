/*
 * Builds every V4_10 SDK request object that the checks use, reading the values from a definition
 * source picked by WSDL ID, folder path and file name. The constructor makes one CreateDefineItem.
 * For each request kind it creates an empty message-setup request, lets that item fill it through
 * a ref call, casts it back and passes it to the matching V4_10 Convert class. Each converted
 * request is stored in a field of the CheckDataManager base, so all requests are ready once
 * construction returns. An exception in any step ends the constructor, and no instance reaches the
 * caller.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.CheckData
{
    /// <summary>
    /// テストデータへの変数の代入クラス
    /// </summary>
    class CheckData : CheckDataManager
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="folderPath">フォルダパス</param>
        /// <param name="wsdlID">WSDLのID</param>
        /// <param name="defineFileName">定義ファイル名</param>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            //引数がNULLならエラー
            if (folderPath == null) throw new SDKLibraryArgumentNullException("folderPath");
            // Only folderPath and wsdlID are rejected when null. defineFileName goes to
            // CreateDefineItem as given.
            if (wsdlID == null) throw new SDKLibraryArgumentNullException("wsdlID");

            #region status/Confirm
            //配列の変数の作成
            MessageSetup4_10Library.CheckData.CreateDefineItem item = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);

            // The one item created above serves every block in this constructor, so all requests
            // come from the same WSDL ID, folder and file. The request is held in an object
            // variable because a ref argument must match the parameter type exactly, and Create
            // takes object by ref.
            object reqData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtConfirmNS.AppReqExtConfirm();
            // Because the argument is passed by ref, Create may fill this instance or put another
            // object in the variable. Whatever it leaves there is what gets converted.
            item.Create(ref reqData);
            // The cast expects an AppReqExtConfirm (or a subtype) in reqData, and any other type
            // throws InvalidCastException. A null passes the cast and reaches ToReqSdkIF. The
            // converter instance is made for this one call and not kept.
            m_ReqConfirm = new Convert.ConfirmParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtConfirmNS.AppReqExtConfirm)reqData);
            #endregion

            #region status/ApplicationRegistration
            // Application registration needs three filled inputs: application, details and custom
            // control. They are created together because two conversions below read them.
            object appExtReqData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            // All three Create calls must come before the two conversions. Moving a conversion
            // above them would convert objects that Create has not yet touched.
            item.Create(ref appExtReqData);

            // This details object is shared by the registration and the change-details
            // conversions.
            object appExtDetailsReqData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            item.Create(ref appExtDetailsReqData);

            // The custom-control object is likewise read by both conversions below.
            object appExtControlReqData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
            item.Create(ref appExtControlReqData);

            // SetApplicationParameter combines the three filled objects into one registration
            // request, so it takes three casts where other blocks take one.
            m_ReqApplicationRegistration = new Convert.SetApplicationParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication)appExtReqData, (MessageSetup4_10Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)appExtDetailsReqData, (MessageSetup4_10Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)appExtControlReqData);
            // ChangeApplicationDetailsParameter reads the same details and control instances as
            // the registration, with no further Create call. Both requests therefore rest on one
            // set of filled data.
            m_ReqSetApplicationDetails = new Convert.ChangeApplicationDetailsParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)appExtDetailsReqData, (MessageSetup4_10Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)appExtControlReqData);

            // From here on, each block follows the one-object pattern: new empty request, Create
            // by ref, cast, convert, store. Each block uses only its own fresh object, so none
            // reads data produced by another block.
            object appExtReqGetApplicationDetailsData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            item.Create(ref appExtReqGetApplicationDetailsData);
            // GetApplicationDetails draws on its own filled object, not the details object used
            // for registration.
            m_ReqGetApplicationDetails = new Convert.GetApplicationDetailsParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails)appExtReqGetApplicationDetailsData);

            object appExtReqDeleteApplicationDetailsData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            item.Create(ref appExtReqDeleteApplicationDetailsData);
            m_ReqDeleteApplication = new Convert.DeleteApplicationParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication)appExtReqDeleteApplicationDetailsData);

            object appExtReqSetIconDetailsData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon();
            item.Create(ref appExtReqSetIconDetailsData);
            m_ReqSetIcon = new Convert.SetIconParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon)appExtReqSetIconDetailsData);

            object appExtReqGetIconDetailsData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon();
            item.Create(ref appExtReqGetIconDetailsData);
            // Set and Get icon requests come from separate objects, so their values are filled
            // independently.
            m_ReqGetIcon = new Convert.GetIconParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon)appExtReqGetIconDetailsData);

            object appExtReqDeleteLanguageDataDetailsData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            item.Create(ref appExtReqDeleteLanguageDataDetailsData);
            m_ReqDeleteLanguageData = new Convert.DeleteLanguageDataParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData)appExtReqDeleteLanguageDataDetailsData);

            object appExtReqGetLanguageDataDetailsData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            item.Create(ref appExtReqGetLanguageDataDetailsData);
            m_ReqGetLanguageData = new Convert.GetLanguageDataParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData)appExtReqGetLanguageDataDetailsData);

            object appExtReqSetLanguageDataDetailsData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            item.Create(ref appExtReqSetLanguageDataDetailsData);
            m_ReqSetLanguageData = new Convert.SetLanguageDataParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData)appExtReqSetLanguageDataDetailsData);

            object appExtReqSetCustomApplicationSettingDetailsData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            item.Create(ref appExtReqSetCustomApplicationSettingDetailsData);
            m_ReqSetCustomApplicationSetting = new Convert.SetCustomApplicationSettingParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting)appExtReqSetCustomApplicationSettingDetailsData);

            object appExtReqGetCustomApplicationSettingDetailsData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
            item.Create(ref appExtReqGetCustomApplicationSettingDetailsData);
            m_ReqGetCustomApplicationSetting = new Convert.GetCustomApplicationSettingParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting)appExtReqGetCustomApplicationSettingDetailsData);

            object appExtReqGetAccountMapData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            item.Create(ref appExtReqGetAccountMapData);
            m_ReqGetAccountMap = new Convert.GetAccountMapParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap)appExtReqGetAccountMapData);

            object appExtReqGetAccountMapConfigurationData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
            item.Create(ref appExtReqGetAccountMapConfigurationData);
            // The account map and its configuration are each converted from their own object, for
            // both the get and set forms.
            m_ReqGetAccountMapConfiguration = new Convert.GetAccountMapConfigurationParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration)appExtReqGetAccountMapConfigurationData);

            object appExtReqGetDeviceSettingData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            item.Create(ref appExtReqGetDeviceSettingData);
            m_ReqGetDeviceSetting = new Convert.GetDeviceSettingParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting)appExtReqGetDeviceSettingData);

            object rebootData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtRebootNS.AppReqExtReboot();
            item.Create(ref rebootData);
            m_ReqReboot = new Convert.RebootParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtRebootNS.AppReqExtReboot)rebootData);

            object appReqExtSetAccountMapData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();
            item.Create(ref appReqExtSetAccountMapData);
            m_ReqSetAccountMap = new Convert.SetAccountMapParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap)appReqExtSetAccountMapData);

            object appReqExtSetAccountMapConfigurationData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();
            item.Create(ref appReqExtSetAccountMapConfigurationData);
            m_ReqSetAccountMapConfiguration = new Convert.SetAccountMapConfigurationParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration)appReqExtSetAccountMapConfigurationData);

            object appReqExtSetDeviceSettingData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
            item.Create(ref appReqExtSetDeviceSettingData);
            m_ReqSetDeviceSetting = new Convert.SetDeviceSettingParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting)appReqExtSetDeviceSettingData);

            object appReqExtExecuteConnectData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect();
            item.Create(ref appReqExtExecuteConnectData);
            m_ReqExecuteConnect = new Convert.ExecuteConnectParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect)appReqExtExecuteConnectData);

            object appReqExtInterruptCommunicationCheckData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck();
            item.Create(ref appReqExtInterruptCommunicationCheckData);
            m_ReqInterruptCommunicationCheck = new Convert.InterruptCommunicationCheckParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtInterruptCommunicationCheckNS.AppReqExtInterruptCommunicationCheck)appReqExtInterruptCommunicationCheckData);

            object appReqExtSetCertificateData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate();
            item.Create(ref appReqExtSetCertificateData);
            // SetCertificateParameter is called through a static ToReqSdkIF, so no converter
            // instance is created here, unlike most blocks.
            m_ReqSetCertificate = Convert.SetCertificateParameter.ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate)appReqExtSetCertificateData);

            object appReqExtSetRemoteSetupData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup();
            item.Create(ref appReqExtSetRemoteSetupData);
            // Static converter call again, with no instance.
            m_ReqSetRemoteSetup = Convert.SetRemoteSetupParameter.ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup)appReqExtSetRemoteSetupData);

            object appReqExtSetRemoteBrowserSetupData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup();
            item.Create(ref appReqExtSetRemoteBrowserSetupData);
            // Static converter call, like the two before it.
            m_ReqSetRemoteBrowserSetup = Convert.SetRemoteBrowserSetupParameter.ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup)appReqExtSetRemoteBrowserSetupData);

            object appReqExtSetConfigFileData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile();
            item.Create(ref appReqExtSetConfigFileData);
            // SetConfigFileParameter is an instance converter, created with new for this single
            // call.
            m_ReqSetConfigFile = new Convert.SetConfigFileParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile)appReqExtSetConfigFileData);

            object appReqExtActivateBrowserData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtActivateBrowserNS.AppReqExtActivateBrowser();
            item.Create(ref appReqExtActivateBrowserData);
            // ActivateBrowserParameter is also used through its static ToReqSdkIF.
            m_ReqActivateBrowser = Convert.ActivateBrowserParameter.ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtActivateBrowserNS.AppReqExtActivateBrowser)appReqExtActivateBrowserData);

            object appReqExtDeleteBrowserCertificateData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            item.Create(ref appReqExtDeleteBrowserCertificateData);
            // The browser-certificate group (delete, list, set, and the application certificate
            // set/get) each fill and convert a separate object.
            m_ReqDeleteBrowserCertificate = new Convert.DeleteBrowserCertificateParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate)appReqExtDeleteBrowserCertificateData);

            object appReqExtGetBrowserCertificateListData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
            item.Create(ref appReqExtGetBrowserCertificateListData);
            m_ReqGetBrowserCertificateList = new Convert.GetBrowserCertificateListParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList)appReqExtGetBrowserCertificateListData);

            object appReqExtSetBrowserCertificateData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();
            item.Create(ref appReqExtSetBrowserCertificateData);
            m_ReqSetBrowserCertificate = new Convert.SetBrowserCertificateParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate)appReqExtSetBrowserCertificateData);

            object appReqExtSetBrowserApplicationCertificateData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();
            item.Create(ref appReqExtSetBrowserApplicationCertificateData);
            m_ReqSetBrowserApplicationCertificate = new Convert.SetBrowserApplicationCertificateParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate)appReqExtSetBrowserApplicationCertificateData);

            object appExtReqGetBrowserApplicationCertificateData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
            item.Create(ref appExtReqGetBrowserApplicationCertificateData);
            // The get request for the browser application certificate is built from its own
            // object, apart from the set request above.
            m_ReqGetBrowserApplicationCertificate = new Convert.GetBrowserApplicationCertificateParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate)appExtReqGetBrowserApplicationCertificateData);

            object appReqExtDeleteIconData = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();
            item.Create(ref appReqExtDeleteIconData);
            // DeleteIcon is the last request built. When it is stored, every request field this
            // constructor sets has been assigned.
            m_ReqDeleteIcon = new Convert.DeleteIconParameter().ToReqSdkIF((MessageSetup4_10Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon)appReqExtDeleteIconData);

            #endregion
        }
    }
}
