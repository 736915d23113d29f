/*
 * Builds the version 2.5 request objects that a check run uses, one per operation, from definition
 * data selected by folder path, WSDL ID and definition file name. The constructor creates one
 * CreateDefineItem reader and shares it across every operation. For each operation it makes a new
 * message-setup request object and passes it by reference to Create. It casts whatever object
 * Create leaves back to the request type and hands it to the matching Convert class, then stores
 * that class's ToReqSdkIF result in an inherited m_Req field. All work happens in the constructor,
 * so any exception from reading, casting or converting leaves no instance.
 */
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.CheckData
{
    /// <summary>
    /// The m_Req fields assigned below are not declared in this class, so they come from
    /// CheckDataManager.
    /// </summary>
    class CheckData : CheckDataManager
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="wsdlID"></param>
        /// <param name="defineFileName"></param>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            //未設定のときは、エラーとする
            if (folderPath == null)
            {
                // Only null is rejected for folderPath; an empty string is passed on to the
                // reader. defineFileName gets no check here at all.
                throw new CommonLibrary.SDKLibraryArgumentNullException("folderPath");
            }
            //WSDL ID
            if (wsdlID == null || 0 == wsdlID.Length)
            {
                // Unlike folderPath, an empty wsdlID is rejected as well as null, with the same
                // exception type.
                throw new CommonLibrary.SDKLibraryArgumentNullException("wsdlID");
            }

            //typeごとにMessageSetup用の変換ファイルから読み込む
            MessageSetup2_5Library.CheckData.CreateDefineItem createDefineItem = new DRADEVIO.OpenAPISDK.MessageSetup2_5Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);

            //-- 未登録アプリケーション確認 2_5_1.3.1 --//
            object dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtConfirmNS.AppReqExtConfirm();

            // Create takes the request by ref, so afterwards the variable may hold a different
            // object than the one made above. The cast on the next statement then requires it to
            // still be an AppReqExtConfirm; otherwise an InvalidCastException escapes the
            // constructor.
            createDefineItem.Create(ref dataMessageSetupReq);

            // Each converter is created for a single call; only its return value is kept.
            m_ReqConfirm = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.ConfirmParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtConfirmNS.AppReqExtConfirm)dataMessageSetupReq);

            //-- 応用機能登録 2_5_1.3.2 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication();

            // dataMessageSetupReq is reused for each operation, but a new object is assigned
            // before each Create, so no values carry over from the previous operation.
            createDefineItem.Create(ref dataMessageSetupReq);
            // The details and custom-control requests get their own variables because two
            // conversions read them: application registration just below and application detail
            // setting right after it.
            object dataMessageSetupReq2 = new MessageSetup2_5Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();

            createDefineItem.Create(ref dataMessageSetupReq2);
            object dataMessageSetupReq3 = new MessageSetup2_5Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

            createDefineItem.Create(ref dataMessageSetupReq3);

            // Registration combines three objects: base application data, application details and
            // custom controls.
            m_ReqApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetApplicationParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication)dataMessageSetupReq, (MessageSetup2_5Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)dataMessageSetupReq2, (MessageSetup2_5Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)dataMessageSetupReq3);

            //-- アプリケーション詳細設定登録 2_5_1.3.3 --//
            m_ReqSetApplicationDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.ChangeApplicationDetailsParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)dataMessageSetupReq2, (MessageSetup2_5Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)dataMessageSetupReq3);

            //-- アプリケーション詳細設定取得 2_5_1.3.4 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            // The detail-setting conversion before this reuses the Req2 and Req3 objects from
            // registration without another Create. Any change the registration converter made to
            // them carries into that conversion.
            createDefineItem.Create(ref dataMessageSetupReq);

            // As in every section, the cast target must match the type constructed just before
            // Create.
            m_ReqGetApplicationDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetApplicationDetailsParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails)dataMessageSetupReq);

            //-- アプリケーション削除 2_5_1.3.5 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

            // Each section reads its own request type through the shared reader, so one
            // operation's definition cannot fill another's object.
            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqDeleteApplication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.DeleteApplicationParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication)dataMessageSetupReq);

            //-- アイコン設定登録 2_5_1.3.6 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon();

            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqSetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetIconParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon)dataMessageSetupReq);

            //-- アイコン設定取得 2_5_1.3.7 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon();

            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqGetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetIconParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon)dataMessageSetupReq);

            //-- 多言語データ削除 2_5_1.3.8 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqDeleteLanguageData = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.DeleteLanguageDataParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData)dataMessageSetupReq);

            //-- 多言語データ取得 2_5_1.3.9 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();

            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqGetLanguageData = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetLanguageDataParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData)dataMessageSetupReq);

            //-- 多言語データ設定 2_5_1.3.10 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();

            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqSetLanguageData = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetLanguageDataParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData)dataMessageSetupReq);

            //-- ボタンカスタマイズ設定登録 2_5_1.3.11 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqSetCustomApplicationSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetCustomApplicationSettingParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting)dataMessageSetupReq);

            //-- アカウント対応表取得 2_5_1.3.12 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqGetAccountMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetAccountMapParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap)dataMessageSetupReq);

            //-- アカウント対応表取得(設定情報) 2_5_1.3.13 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

            // The configuration variant has its own request type and converter, separate from the
            // plain account map above, and gets its own Create call.
            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqGetAccountMapConfiguration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetAccountMapConfigurationParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration)dataMessageSetupReq);

            //-- 装置設定取得 2_5_1.3.14 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqGetDeviceSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.GetDeviceSettingParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting)dataMessageSetupReq);

            //-- 装置再起動 2_5_1.3.15 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtRebootNS.AppReqExtReboot();

            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqReboot = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.RebootParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtRebootNS.AppReqExtReboot)dataMessageSetupReq);

            //-- アカウント対応表設定 2_5_1.3.17 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

            // The setter sections mirror the getter sections above, each with its own request
            // type; none reuses an object from its getter.
            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqSetAccountMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetAccountMapParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap)dataMessageSetupReq);

            //-- アカウント対応表設定(設定情報) 2_5_1.3.18 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();

            createDefineItem.Create(ref dataMessageSetupReq);

            m_ReqSetAccountMapConfiguration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetAccountMapConfigurationParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration)dataMessageSetupReq);

            //-- 装置設定変更 2_5_1.3.19 --//
            dataMessageSetupReq = new MessageSetup2_5Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

            // Apart from the shared Req2/Req3 pair, the sections do not depend on each other. A
            // new operation can follow the same Create-then-convert pattern, provided its request
            // type, cast and converter all match.
            createDefineItem.Create(ref dataMessageSetupReq);

            // This is the last assignment, so if no exception has occurred, every m_Req field set
            // in this constructor is non-null only if its converter returned non-null.
            m_ReqSetDeviceSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert.SetDeviceSettingParameter().ToReqSdkIF((MessageSetup2_5Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting)dataMessageSetupReq);

        }

    }
}
