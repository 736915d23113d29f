/*
 * Builds, for message version 4.12, the default SDK request objects held by this CheckDataManager
 * subclass. The constructor makes one CreateDefineItem from the WSDL ID, folder and define file
 * name. For each request kind it creates an empty application-side request, lets Create fill it
 * through a ref parameter, converts it with the matching Parameter class and stores the result in
 * a field inherited from CheckDataManager. Order matters where one filled object feeds two
 * conversions: the application details and custom control objects serve both registration and
 * change-details. An exception from any Create or converter ends construction.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtExecuteConnectNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtActivateBrowserNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.CheckData
{
    /// &lt;summary&gt;
    /// バージョン依存データ／パラメータ管理クラス（サーバ対話用）
    /// &lt;/summary&gt;
    /// 
    /// &lt;remarks&gt;
    /// バージョン依存データ／パラメータの管理を行う機能を提供します。
    /// &lt;/remarks&gt;
    internal class CheckData : CheckDataManager
    {
        #region コンストラクタ

        /// &lt;summary&gt;
        /// 規定値設定クラスを採用して、CheckDataを初期化する
        /// &lt;/summary&gt;
        /// &lt;include file="SequenceSetupLibrary/include.xml" path="//class[@name='CheckData']/constructor[@id='PJSDK-S-57-2-3-01-01']"/&gt;
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // Written with full names because both imported CheckData namespaces define a
            // CreateDefineItem, so the short name would be ambiguous.
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.CreateDefineItem defaultdata;
            DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.CreateDefineItem creator;
            // item is reused for every single-object request; details and customControl stay
            // separate because two conversions read them.
            object item;
            object details;
            object customControl;

            // Only folderPath and wsdlID are checked, and both checks run before any object is
            // built; defineFileName is passed on as given, null or not.
            if (folderPath == null) throw new SDKLibraryArgumentNullException("folderPath");
            if (wsdlID == null) throw new SDKLibraryArgumentNullException("wsdlID");

            // The argument order here is wsdlID, folderPath, defineFileName, which differs from
            // this constructor's own parameter order.
            defaultdata = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);
            // The version 4.12 creator is held as the CommonLibrary CreateDefineItem type, so each
            // Create call below goes through that type.
            creator = defaultdata;

            // Every request starts as a new empty object, so nothing carries over from the
            // previous kind through the shared item variable.
            item = new AppReqExtConfirm();
            // Create takes the object by ref, so it may fill it or replace it. The cast on the
            // next line expects an AppReqExtConfirm back and throws InvalidCastException
            // otherwise.
            creator.Create(ref item);
            this.m_ReqConfirm = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert.ConfirmParameter().ToReqSdkIF((AppReqExtConfirm)item);

            item = new AppReqExtSetApplication();
            creator.Create(ref item);
            // details and customControl are filled once here and kept for the change-details
            // conversion two statements down.
            details = new AppReqExtSetApplicationDetails();
            creator.Create(ref details);
            customControl = new AppReqExtSetCustomControl();
            creator.Create(ref customControl);
            // Registration merges three filled objects into one SDK request.
            this.m_ReqApplicationRegistration = new SetApplicationParameter().ToReqSdkIF(
                (AppReqExtSetApplication)item,
                (AppReqExtSetApplicationDetails)details,
                (AppReqExtSetCustomControl)customControl);

            // Reuses the same details and customControl filled for registration, so this must stay
            // after those Create calls. Moved above them, it would not compile because details and
            // customControl would be unassigned.
            this.m_ReqSetApplicationDetails = new ChangeApplicationDetailsParameter().ToReqSdkIF((AppReqExtSetApplicationDetails)details,
                (AppReqExtSetCustomControl)customControl);

            // From here each block repeats one pattern: a new empty request in item, Create, a
            // cast back to the same type, conversion, and storage in its own field.
            item = new AppReqExtGetApplicationDetails();
            creator.Create(ref item);
            this.m_ReqGetApplicationDetails = new GetApplicationDetailsParameter().ToReqSdkIF((AppReqExtGetApplicationDetails)item);

            item = new AppReqExtDeleteApplication();
            creator.Create(ref item);
            this.m_ReqDeleteApplication = new DeleteApplicationParameter().ToReqSdkIF((AppReqExtDeleteApplication)item);

            item = new AppReqExtSetIcon();
            creator.Create(ref item);
            this.m_ReqSetIcon = new SetIconParameter().ToReqSdkIF((AppReqExtSetIcon)item);

            item = new AppReqExtGetIcon();
            creator.Create(ref item);
            this.m_ReqGetIcon = new GetIconParameter().ToReqSdkIF((AppReqExtGetIcon)item);

            item = new AppReqExtDeleteLanguageData();
            creator.Create(ref item);
            this.m_ReqDeleteLanguageData = new DeleteLanguageDataParameter().ToReqSdkIF((AppReqExtDeleteLanguageData)item);

            item = new AppReqExtGetLanguageData();
            creator.Create(ref item);
            this.m_ReqGetLanguageData = new GetLanguageDataParameter().ToReqSdkIF((AppReqExtGetLanguageData)item);

            item = new AppReqExtSetLanguageData();
            creator.Create(ref item);
            this.m_ReqSetLanguageData = new SetLanguageDataParameter().ToReqSdkIF((AppReqExtSetLanguageData)item);

            item = new AppReqExtSetCustomApplicationSetting();
            creator.Create(ref item);
            this.m_ReqSetCustomApplicationSetting = new SetCustomApplicationSettingParameter().ToReqSdkIF((AppReqExtSetCustomApplicationSetting)item);

            item = new AppReqExtGetCustomApplicationSetting();
            creator.Create(ref item);
            this.m_ReqGetCustomApplicationSetting = new GetCustomApplicationSettingParameter().ToReqSdkIF((AppReqExtGetCustomApplicationSetting)item);

            item = new AppReqExtGetAccountMap();
            creator.Create(ref item);
            this.m_ReqGetAccountMap = new GetAccountMapParameter().ToReqSdkIF((AppReqExtGetAccountMap)item);
            // item is reassigned only after the previous conversion has returned, so each
            // converter sees exactly the object just filled.
            item = new AppReqExtGetAccountMapConfiguration();
            creator.Create(ref item);
            this.m_ReqGetAccountMapConfiguration = new GetAccountMapConfigurationParameter().ToReqSdkIF((AppReqExtGetAccountMapConfiguration)item);
            item = new AppReqExtGetDeviceSetting();
            creator.Create(ref item);
            this.m_ReqGetDeviceSetting = new GetDeviceSettingParameter().ToReqSdkIF((AppReqExtGetDeviceSetting)item);
            item = new AppReqExtReboot();
            creator.Create(ref item);
            this.m_ReqReboot = new RebootParameter().ToReqSdkIF((AppReqExtReboot)item);
            item = new AppReqExtSetAccountMap();
            creator.Create(ref item);
            this.m_ReqSetAccountMap = new SetAccountMapParameter().ToReqSdkIF((AppReqExtSetAccountMap)item);
            item = new AppReqExtSetAccountMapConfiguration();
            creator.Create(ref item);
            this.m_ReqSetAccountMapConfiguration = new SetAccountMapConfigurationParameter().ToReqSdkIF((AppReqExtSetAccountMapConfiguration)item);
            item = new AppReqExtSetDeviceSetting();
            creator.Create(ref item);
            this.m_ReqSetDeviceSetting = new SetDeviceSettingParameter().ToReqSdkIF((AppReqExtSetDeviceSetting)item);
            item = new AppReqExtExecuteConnect();
            creator.Create(ref item);
            this.m_ReqExecuteConnect = new ExecuteConnectParameter().ToReqSdkIF((AppReqExtExecuteConnect)item);
            item = new AppReqExtInterruptCommunicationCheck();
            creator.Create(ref item);
            this.m_ReqInterruptCommunicationCheck = new InterruptCommunicationCheckParameter().ToReqSdkIF((AppReqExtInterruptCommunicationCheck)item);
            // The certificate request is created like the others, but its converter is used
            // without new, as follows.
            item = new AppReqExtSetCertificate();
            creator.Create(ref item);
            // Called through the type name, so ToReqSdkIF is static here; the same holds for the
            // remote setup, remote browser setup and activate browser converters.
            this.m_ReqSetCertificate = SetCertificateParameter.ToReqSdkIF((AppReqExtSetCertificate)item);
            item = new AppReqExtSetRemoteSetup();
            creator.Create(ref item);
            this.m_ReqSetRemoteSetup = SetRemoteSetupParameter.ToReqSdkIF((AppReqExtSetRemoteSetup)item);
            item = new AppReqExtSetRemoteBrowserSetup();
            creator.Create(ref item);
            this.m_ReqSetRemoteBrowserSetup = SetRemoteBrowserSetupParameter.ToReqSdkIF((AppReqExtSetRemoteBrowserSetup)item);
            item = new AppReqExtSetConfigFile();
            creator.Create(ref item);
            // new is needed here because this converter's ToReqSdkIF is an instance method, and C#
            // does not allow static members to be called through an instance, so the two call
            // styles cannot be swapped.
            this.m_ReqSetConfigFile = new SetConfigFileParameter().ToReqSdkIF((AppReqExtSetConfigFile)item);
            item = new AppReqExtActivateBrowser();
            creator.Create(ref item);
            this.m_ReqActivateBrowser = ActivateBrowserParameter.ToReqSdkIF((AppReqExtActivateBrowser)item);
            item = new AppReqExtDeleteBrowserCertificate();
            creator.Create(ref item);
            this.m_ReqDeleteBrowserCertificate = new DeleteBrowserCertificateParameter().ToReqSdkIF((AppReqExtDeleteBrowserCertificate)item);
            item = new AppReqExtGetBrowserCertificateList();
            creator.Create(ref item);
            this.m_ReqGetBrowserCertificateList = new GetBrowserCertificateListParameter().ToReqSdkIF((AppReqExtGetBrowserCertificateList)item);
            item = new AppReqExtSetBrowserCertificate();
            creator.Create(ref item);
            this.m_ReqSetBrowserCertificate = new SetBrowserCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserCertificate)item);
            // Each converter instance is made for one call and then dropped; none is kept in a
            // field.
            item = new AppReqExtSetBrowserApplicationCertificate();
            creator.Create(ref item);
            this.m_ReqSetBrowserApplicationCertificate = new SetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserApplicationCertificate)item);
            item = new AppReqExtGetBrowserApplicationCertificate();
            creator.Create(ref item);
            this.m_ReqGetBrowserApplicationCertificate = new GetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtGetBrowserApplicationCertificate)item);
            item = new AppReqExtDeleteIcon();
            creator.Create(ref item);
            // The last default built; after this line every field assigned above holds its
            // converted request, and this class does not change any of them again.
            this.m_ReqDeleteIcon = new DeleteIconParameter().ToReqSdkIF((AppReqExtDeleteIcon)item);
        }
        #endregion
    }
}
