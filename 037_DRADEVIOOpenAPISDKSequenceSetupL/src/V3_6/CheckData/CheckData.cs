/*
 * Builds the version 3.6 set of SDK-internal request objects that are stored in the m_ fields
 * inherited from CheckDataManager. The constructor first rejects a null folder path or WSDL ID. It
 * then makes a single CreateDefineItem from the WSDL ID, folder path and define-file name and
 * reuses it for every message type in turn. For each type, a blank application-side message is
 * created, passed by ref to Create to be filled, cast back to its concrete type and handed to the
 * matching V3_6 Convert class. That converter's result is stored in the inherited field. All of
 * this work happens inside the constructor, and the class has no other members.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtSetRemoteSetupNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.CheckData
{
    /// <summary>
    /// チェックデータ生成クラス
    /// </summary>
    class CheckData : CheckDataManager
    {
        /// <summary>
        /// Both null checks run before CreateDefineItem is built. defineFileName is not checked
        /// here and goes straight to CreateDefineItem.
        /// </summary>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            //引数判定
            if (folderPath == null)
            {
                // The checks run in order, so when both folderPath and wsdlID are null, only
                // folderPath is reported.
                throw new SDKLibraryArgumentNullException("folderPath");
            }
            else if (wsdlID == null)
            {
                throw new SDKLibraryArgumentNullException("wsdlID");
            }

            // CreatedDefineItemクラス生成
            CreateDefineItem CreateDefineItemObj = new CreateDefineItem(wsdlID, folderPath, defineFileName);
            
            // Each message is held in an object variable because Create takes a ref object. The
            // variable starts as an instance of the concrete type and is cast back to that type
            // afterwards. If Create left an object of another type in the variable, the cast would
            // throw InvalidCastException.
            object AppReqExtConfirmObj = new AppReqExtConfirm();
            CreateDefineItemObj.Create(ref AppReqExtConfirmObj);
            // AppReqExtConfirm ⇒ ReqConfirm 変換
            m_ReqConfirm = new ConfirmParameter().ToReqSdkIF((AppReqExtConfirm)AppReqExtConfirmObj);

            // The SetApplication, SetApplicationDetails and SetCustomControl messages are all
            // filled before either conversion below, because together they feed two converters.
            object AppReqExtSetApplicationObj = new AppReqExtSetApplication();
            CreateDefineItemObj.Create(ref AppReqExtSetApplicationObj);
            // This single details instance goes to both SetApplicationParameter and
            // ChangeApplicationDetailsParameter. As a result, m_ReqApplicationRegistration and
            // m_ReqSetApplicationDetails are both derived from the same filled object.
            object AppReqExtSetApplicationDetailsObj = new AppReqExtSetApplicationDetails();
            CreateDefineItemObj.Create(ref AppReqExtSetApplicationDetailsObj);
            // Like the details object, this custom-control instance is shared by both conversions
            // that follow.
            object AppReqExtSetCustomControlObj = new AppReqExtSetCustomControl();
            CreateDefineItemObj.Create(ref AppReqExtSetCustomControlObj);
            // AppReqExtSetApplication AppReqExtSetApplicationDetails AppReqExtSetCustomControl
            // ⇒ ReqApplicationRegistration
            m_ReqApplicationRegistration = new SetApplicationParameter().ToReqSdkIF((AppReqExtSetApplication)AppReqExtSetApplicationObj, (AppReqExtSetApplicationDetails)AppReqExtSetApplicationDetailsObj, (AppReqExtSetCustomControl)AppReqExtSetCustomControlObj);
            // AppReqExtSetApplicationDetails AppReqExtSetCustomControl ⇒ ReqSetApplicationDetails 変換
            m_ReqSetApplicationDetails = new ChangeApplicationDetailsParameter().ToReqSdkIF((AppReqExtSetApplicationDetails)AppReqExtSetApplicationDetailsObj, (AppReqExtSetCustomControl)AppReqExtSetCustomControlObj);

            // From here on, each block pairs one message type with one converter and one inherited
            // field, and no block uses another block's objects.
            object AppReqExtGetApplicationDetailsObj = new AppReqExtGetApplicationDetails();
            CreateDefineItemObj.Create(ref AppReqExtGetApplicationDetailsObj);
            // AppReqExtGetApplicationDetails ⇒ ReqGetApplicationDetails 変換
            m_ReqGetApplicationDetails = new GetApplicationDetailsParameter().ToReqSdkIF((AppReqExtGetApplicationDetails)AppReqExtGetApplicationDetailsObj);

            // The same fill-cast-convert pattern produces m_ReqDeleteApplication.
            object AppReqExtDeleteApplicationObj = new AppReqExtDeleteApplication();
            CreateDefineItemObj.Create(ref AppReqExtDeleteApplicationObj);
            // AppReqExtDeleteApplication ⇒ ReqDeleteApplication 変換
            m_ReqDeleteApplication = new DeleteApplicationParameter().ToReqSdkIF((AppReqExtDeleteApplication)AppReqExtDeleteApplicationObj);

            // SetIconParameter resolves to the V3_6.Convert class imported above, not the V2_0
            // class of the same name.
            object AppReqExtSetIconObj = new AppReqExtSetIcon();
            CreateDefineItemObj.Create(ref AppReqExtSetIconObj);
            // AppReqExtSetIcon ⇒ ReqSetIcon 変換
            m_ReqSetIcon = new SetIconParameter().ToReqSdkIF((AppReqExtSetIcon)AppReqExtSetIconObj);

            // A new converter instance is created for this single call and then dropped, as in
            // most blocks.
            object AppReqExtGetIconObj = new AppReqExtGetIcon();
            CreateDefineItemObj.Create(ref AppReqExtGetIconObj);
            // AppReqExtGetIcon ⇒ ReqGetIcon 変換
            m_ReqGetIcon = new GetIconParameter().ToReqSdkIF((AppReqExtGetIcon)AppReqExtGetIconObj);

            // The language-data blocks (delete, get, set) each fill their own message object from
            // the shared CreateDefineItem.
            object AppReqExtDeleteLanguageDataObj = new AppReqExtDeleteLanguageData();
            CreateDefineItemObj.Create(ref AppReqExtDeleteLanguageDataObj);
            // AppReqExtDeleteLanguageData ⇒ ReqDeleteLanguageData 変換
            m_ReqDeleteLanguageData = new DeleteLanguageDataParameter().ToReqSdkIF((AppReqExtDeleteLanguageData)AppReqExtDeleteLanguageDataObj);

            object AppReqExtGetLanguageDataObj = new AppReqExtGetLanguageData();
            CreateDefineItemObj.Create(ref AppReqExtGetLanguageDataObj);
            // AppReqExtGetLanguageData ⇒ ReqGetLanguageData 変換
            m_ReqGetLanguageData = new GetLanguageDataParameter().ToReqSdkIF((AppReqExtGetLanguageData)AppReqExtGetLanguageDataObj);

            object AppReqExtSetLanguageDataObj = new AppReqExtSetLanguageData();
            CreateDefineItemObj.Create(ref AppReqExtSetLanguageDataObj);
            // AppReqExtSetLanguageData ⇒ ReqSetLanguageData 変換
            m_ReqSetLanguageData = new SetLanguageDataParameter().ToReqSdkIF((AppReqExtSetLanguageData)AppReqExtSetLanguageDataObj);

            // The custom application setting is filled and converted into
            // m_ReqSetCustomApplicationSetting.
            object AppReqExtSetCustomApplicationSettingObj = new AppReqExtSetCustomApplicationSetting();
            CreateDefineItemObj.Create(ref AppReqExtSetCustomApplicationSettingObj);
            // AppReqExtSetCustomApplicationSetting ⇒ ReqSetCustomApplicationSetting 変換
            m_ReqSetCustomApplicationSetting = new SetCustomApplicationSettingParameter().ToReqSdkIF((AppReqExtSetCustomApplicationSetting)AppReqExtSetCustomApplicationSettingObj);

            // GetAccountMapParameter resolves to the V3_6 converter, not the V2_5 class of the
            // same name.
            object AppReqExtGetAccountMapObj = new AppReqExtGetAccountMap();
            CreateDefineItemObj.Create(ref AppReqExtGetAccountMapObj);
            // AppReqExtGetAccountMap ⇒ ReqGetAccountMap 変換
            m_ReqGetAccountMap = new GetAccountMapParameter().ToReqSdkIF((AppReqExtGetAccountMap)AppReqExtGetAccountMapObj);

            // The account-map configuration read request gets its own message object, separate
            // from the account-map request above.
            object AppReqExtGetAccountMapConfigurationObj = new AppReqExtGetAccountMapConfiguration();
            CreateDefineItemObj.Create(ref AppReqExtGetAccountMapConfigurationObj);
            // AppReqExtGetAccountMapConfiguration ⇒ ReqGetAccountMapConfiguration 変換
            m_ReqGetAccountMapConfiguration = new GetAccountMapConfigurationParameter().ToReqSdkIF((AppReqExtGetAccountMapConfiguration)AppReqExtGetAccountMapConfigurationObj);

            // The device-setting read request is filled and converted into m_ReqGetDeviceSetting.
            object AppReqExtGetDeviceSettingObj = new AppReqExtGetDeviceSetting();
            CreateDefineItemObj.Create(ref AppReqExtGetDeviceSettingObj);
            // AppReqExtGetDeviceSetting ⇒ ReqGetDeviceSetting 変換
            m_ReqGetDeviceSetting = new GetDeviceSettingParameter().ToReqSdkIF((AppReqExtGetDeviceSetting)AppReqExtGetDeviceSettingObj);

            // RebootParameter resolves to the V3_6 class, whose constructor builds its three-row
            // table each time it is called here.
            object AppReqExtRebootObj = new AppReqExtReboot();
            CreateDefineItemObj.Create(ref AppReqExtRebootObj);
            // AppReqExtReboot ⇒ ReqReboot 変換
            m_ReqReboot = new RebootParameter().ToReqSdkIF((AppReqExtReboot)AppReqExtRebootObj);

            // Account-map and device-setting write requests follow the same pattern as their read
            // counterparts.
            object AppReqExtSetAccountMapObj = new AppReqExtSetAccountMap();
            CreateDefineItemObj.Create(ref AppReqExtSetAccountMapObj);
            // AppReqExtSetAccountMap ⇒ ReqSetAccountMap 変換
            m_ReqSetAccountMap = new SetAccountMapParameter().ToReqSdkIF((AppReqExtSetAccountMap)AppReqExtSetAccountMapObj);

            object AppReqExtSetAccountMapConfigurationObj = new AppReqExtSetAccountMapConfiguration();
            CreateDefineItemObj.Create(ref AppReqExtSetAccountMapConfigurationObj);
            // AppReqExtSetAccountMapConfiguration ⇒ ReqSetAccountMapConfiguration 変換
            m_ReqSetAccountMapConfiguration = new SetAccountMapConfigurationParameter().ToReqSdkIF((AppReqExtSetAccountMapConfiguration)AppReqExtSetAccountMapConfigurationObj);

            object AppReqExtSetDeviceSettingObj = new AppReqExtSetDeviceSetting();
            CreateDefineItemObj.Create(ref AppReqExtSetDeviceSettingObj);
            // AppReqExtSetDeviceSetting ⇒ ReqSetDeviceSetting 変換
            m_ReqSetDeviceSetting = new SetDeviceSettingParameter().ToReqSdkIF((AppReqExtSetDeviceSetting)AppReqExtSetDeviceSettingObj);

            // SetCertificateParameter and SetRemoteSetupParameter are called through static
            // ToReqSdkIF methods rather than on new instances, unlike the blocks above.
            object AppReqExtSetCertificateObj = new AppReqExtSetCertificate();
            CreateDefineItemObj.Create(ref AppReqExtSetCertificateObj);
            // AppReqExtSetCertificate ⇒ ReqSetCertificate 変換
            m_ReqSetCertificate = SetCertificateParameter.ToReqSdkIF((AppReqExtSetCertificate)AppReqExtSetCertificateObj);

            // This is the last block. If any earlier Create, cast or conversion throws, the
            // constructor fails and no CheckData is produced.
            object AppReqExtSetRemoteSetupObj = new AppReqExtSetRemoteSetup();
            CreateDefineItemObj.Create(ref AppReqExtSetRemoteSetupObj);
            // AppReqExtSetRemoteSetup ⇒ ReqSetRemoteSetup 変換
            m_ReqSetRemoteSetup = SetRemoteSetupParameter.ToReqSdkIF((AppReqExtSetRemoteSetup)AppReqExtSetRemoteSetupObj);
        }
    }
}
