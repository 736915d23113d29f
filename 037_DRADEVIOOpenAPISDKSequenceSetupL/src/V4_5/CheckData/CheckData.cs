/*
 * Fills the request data that CheckDataManager holds for checks, using the 4.5 setup library. The
 * constructor rejects a null folder path or model ID and builds one CreateDefineItem from the
 * folder, the ID and the definition file name. Then, one request at a time, it makes an empty 4.5
 * message, lets Create fill it through a ref object, casts it back and converts it with the
 * matching V4_5 Convert class into an inherited m_Req field. The registration and details requests
 * share the same two filled messages, and nothing catches errors, so any failing step aborts
 * construction.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using MessageSetup4_5Library = DRADEVIO.OpenAPISDK.MessageSetup4_5Library;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using SequenceSetup4_5Library = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.CheckData
{
    /// <summary>
    /// チェック用データ保持クラス
    /// </summary>
    internal class CheckData
        : CheckDataManager
    {
        /// <summary>
        /// チェック用データ保持クラスのコンストラクタ
        /// </summary>
        /// <param name="folderPath">チェック用データの格納場所</param>
        /// <param name="wsdlID">チェック用データの機種ID</param>
        /// <param name="defineFileName">チェック用データの内容定義ファイル</param>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // Checked before any work, so a null argument throws before any m_Req field is set.
            if (folderPath == null)
                throw new SDKLibraryArgumentNullException("folderPath");

            // defineFileName gets no such check and is passed to CreateDefineItem as given.
            if (wsdlID == null)
                throw new SDKLibraryArgumentNullException("wsdlID");

            // One CreateDefineItem serves every Create call below; its constructor takes the model
            // ID first and the folder second, the reverse of this constructor's order.
            MessageSetup4_5Library.CheckData.CreateDefineItem createData = new MessageSetup4_5Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);

            //コンファームリクエストデータ作成
            object tempMes = new MessageSetup4_5Library.Define.AppReqExtConfirmNS.AppReqExtConfirm();
            // Create takes a ref object, so it may fill the given instance or swap in another; the
            // cast on the next line assumes the result is still AppReqExtConfirm and throws
            // InvalidCastException otherwise.
            createData.Create(ref tempMes);
            // A new converter is made for each request and dropped after its single ToReqSdkIF
            // call.
            m_ReqConfirm = new SequenceSetup4_5Library.Convert.ConfirmParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtConfirmNS.AppReqExtConfirm)tempMes);

            //アプリケーション情報登録リクエストデータ作成
            object tempBase = new MessageSetup4_5Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            // The three messages are created together because both the registration request and
            // the details request below need the details and custom control messages.
            object tempDetail = new MessageSetup4_5Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            object tempCustom = new MessageSetup4_5Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
            // All three are filled before any conversion, so both requests are built from the same
            // filled data.
            createData.Create(ref tempBase);
            createData.Create(ref tempDetail);
            createData.Create(ref tempCustom);
            // SetApplicationParameter takes all three messages; the next statement passes the same
            // tempDetail and tempCustom objects to ChangeApplicationDetailsParameter, so any
            // change to them in between would also change the second request.
            m_ReqApplicationRegistration = new SequenceSetup4_5Library.Convert.SetApplicationParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication)tempBase, (MessageSetup4_5Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)tempDetail, (MessageSetup4_5Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)tempCustom);
            
            //アプリケーション情報表示設定リクエストデータ作成
            m_ReqSetApplicationDetails = new SequenceSetup4_5Library.Convert.ChangeApplicationDetailsParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)tempDetail, (MessageSetup4_5Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)tempCustom);
            
            //アプリケーション登録情報取得リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            // tempMes gets a fresh instance before each Create, so no request starts from a
            // message filled for an earlier one.
            createData.Create(ref tempMes);
            m_ReqGetApplicationDetails = new SequenceSetup4_5Library.Convert.GetApplicationDetailsParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails)tempMes);

            //アプリケーション削除リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            // Each block repeats the same three steps of new message, Create and convert; adding a
            // request means adding a block in this shape and a matching m_Req field in the base
            // class.
            createData.Create(ref tempMes);
            m_ReqDeleteApplication = new SequenceSetup4_5Library.Convert.DeleteApplicationParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication)tempMes);
            
            //アイコン設定リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon();
            createData.Create(ref tempMes);
            m_ReqSetIcon = new SequenceSetup4_5Library.Convert.SetIconParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon)tempMes);
            
            //アイコン取得リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon();
            createData.Create(ref tempMes);
            m_ReqGetIcon = new SequenceSetup4_5Library.Convert.GetIconParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon)tempMes);
            
            //言語データ削除リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            createData.Create(ref tempMes);
            m_ReqDeleteLanguageData = new SequenceSetup4_5Library.Convert.DeleteLanguageDataParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData)tempMes);
            
            //言語データ取得リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            createData.Create(ref tempMes);
            // Get and set requests for the same data, such as language data here, come from
            // separate message instances, so each depends only on what Create puts into its own
            // message.
            m_ReqGetLanguageData = new SequenceSetup4_5Library.Convert.GetLanguageDataParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData)tempMes);

            //言語データ設定リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            createData.Create(ref tempMes);
            m_ReqSetLanguageData = new SequenceSetup4_5Library.Convert.SetLanguageDataParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData)tempMes);
            
            //カスタムアプリケーションデータ設定データ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            createData.Create(ref tempMes);
            m_ReqSetCustomApplicationSetting = new SequenceSetup4_5Library.Convert.SetCustomApplicationSettingParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting)tempMes);
            
            //カスタムアプリケーションデータ取得リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
            createData.Create(ref tempMes);
            m_ReqGetCustomApplicationSetting = new SequenceSetup4_5Library.Convert.GetCustomApplicationSettingParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting)tempMes);

            //アカウントマップ取得リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            createData.Create(ref tempMes);
            m_ReqGetAccountMap = new SequenceSetup4_5Library.Convert.GetAccountMapParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap)tempMes);
            
            //アカウントマップ設定情報取得リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
            createData.Create(ref tempMes);
            m_ReqGetAccountMapConfiguration = new SequenceSetup4_5Library.Convert.GetAccountMapConfigurationParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration)tempMes);

            //機器設定情報取得リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            createData.Create(ref tempMes);
            m_ReqGetDeviceSetting = new SequenceSetup4_5Library.Convert.GetDeviceSettingParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting)tempMes);

            //再起動リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtRebootNS.AppReqExtReboot();
            createData.Create(ref tempMes);
            // SequenceSetup4_5Library.Convert resolves to the V4_5 namespace, so this
            // RebootParameter is the V4_5 class, not the V4_12 class of the same name.
            m_ReqReboot = new SequenceSetup4_5Library.Convert.RebootParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtRebootNS.AppReqExtReboot)tempMes);

            //アカウントマップ設定リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();
            createData.Create(ref tempMes);
            // In the same way, this is the V4_5 SetAccountMapParameter, not the V4_11 class.
            m_ReqSetAccountMap = new SequenceSetup4_5Library.Convert.SetAccountMapParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap)tempMes);
            
            //アカウントマップ設定情報設定リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();
            createData.Create(ref tempMes);
            m_ReqSetAccountMapConfiguration = new SequenceSetup4_5Library.Convert.SetAccountMapConfigurationParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration)tempMes);

            //機器設定情報設定リクエストデータ作成
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
            createData.Create(ref tempMes);
            m_ReqSetDeviceSetting = new SequenceSetup4_5Library.Convert.SetDeviceSettingParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting)tempMes);

            //暗号化通信設定
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate();
            createData.Create(ref tempMes);
            // SetCertificateParameter is called on the type without new, so its ToReqSdkIF is
            // static; the same holds for the two remote setup conversions below.
            m_ReqSetCertificate = SequenceSetup4_5Library.Convert.SetCertificateParameter.ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate)tempMes);

            //認証エージェント機能設定
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup();
            createData.Create(ref tempMes);
            m_ReqSetRemoteSetup = SequenceSetup4_5Library.Convert.SetRemoteSetupParameter.ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup)tempMes);

            //認証エージェント機能ブラウザ設定
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup();
            createData.Create(ref tempMes);
            // Like the two calls before it, this one needs no converter instance.
            m_ReqSetRemoteBrowserSetup = SequenceSetup4_5Library.Convert.SetRemoteBrowserSetupParameter.ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup)tempMes);

            //設定ファイル登録
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile();
            createData.Create(ref tempMes);
            // From here on, conversions again go through a new converter instance.
            m_ReqSetConfigFile = new SequenceSetup4_5Library.Convert.SetConfigFileParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile)tempMes);

            //ブラウザ証明書削除
            tempMes = new MessageSetup4_5Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            createData.Create(ref tempMes);
            // The browser certificate delete, list and register requests follow, each from its own
            // message; their order here sets only the order of the Create calls.
            m_ReqDeleteBrowserCertificate = new SequenceSetup4_5Library.Convert.DeleteBrowserCertificateParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate)tempMes);

            //証明書一覧取得
            tempMes = new MessageSetup4_5Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
            createData.Create(ref tempMes);
            // The certificate list request uses the V4_5 GetBrowserCertificateListParameter, not
            // the V4_11 class of that name.
            m_ReqGetBrowserCertificateList = new SequenceSetup4_5Library.Convert.GetBrowserCertificateListParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList)tempMes);

            //ブラウザ証明書登録
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();
            createData.Create(ref tempMes);
            m_ReqSetBrowserCertificate = new SequenceSetup4_5Library.Convert.SetBrowserCertificateParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate)tempMes);

            //ブラウザアプリケーション証明書設定
            tempMes = new MessageSetup4_5Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();
            createData.Create(ref tempMes);
            m_ReqSetBrowserApplicationCertificate = new SequenceSetup4_5Library.Convert.SetBrowserApplicationCertificateParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate)tempMes);

            //ブラウザアプリケーション証明書取得
            tempMes = new MessageSetup4_5Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
            createData.Create(ref tempMes);
            m_ReqGetBrowserApplicationCertificate = new SequenceSetup4_5Library.Convert.GetBrowserApplicationCertificateParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate)tempMes);

            //カスタムアイコン削除
            tempMes = new MessageSetup4_5Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();
            createData.Create(ref tempMes);
            // This is the last assignment; construction finishes with all these m_Req fields set
            // only when every Create and conversion above returns normally.
            m_ReqDeleteIcon = new SequenceSetup4_5Library.Convert.DeleteIconParameter().ToReqSdkIF((MessageSetup4_5Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon)tempMes);
        }
    }
}
