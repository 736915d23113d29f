/*
 * Builds, at construction, the full set of SDK-side request objects used as check data for this
 * message-setup version and stores them in fields inherited from CheckDataManager. A single
 * CreateDefineItem, set up from the WSDL version ID, the folder path and the definition file name,
 * fills one fresh application-side request object for each request kind through Create. Each
 * filled object is then cast back and turned into its SDK request by the matching converter from
 * the imported V4_7 Convert namespace. Every kind follows the same create, fill and convert order,
 * and all of it finishes before the constructor returns.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtDeleteIconNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.CheckData
{
    /// <summary>
    /// チェック用データ生成クラス
    /// </summary>
    class CheckData : DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckDataManager
    {
        #region constructor

        /// <summary>
        /// チェックデータ生成クラス　コンストラクタ
        /// </summary>
        /// <param name="folderPath">実行中プログラム格納場所のフルパスのフォルダパス</param>
        /// <param name="wsdlID">実行中SDKのWSDLのバージョンID</param>
        /// <param name="defineFileName">CheckDataの定義ファイル名</param>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // 引数nullチェック
            if (folderPath == null) throw new SDKLibraryArgumentNullException("folderPath");
            // Both null checks run before any definition data is read, so a missing folder path or
            // WSDL ID fails with SDKLibraryArgumentNullException before CreateDefineItem is built;
            // defineFileName is passed on as given.
            if (wsdlID == null) throw new SDKLibraryArgumentNullException("wsdlID");

            // チェックデータクラスのコンストラクタ
            DRADEVIO.OpenAPISDK.MessageSetup4_7Library.CheckData.CreateDefineItem define
                = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);
            // Create takes its argument as ref object, so this slot is typed object and is reused
            // for every single-object request kind below; each use casts it back to the concrete
            // type, and a cast to any other type would throw InvalidCastException.
            object defineData;

            //確認
            defineData = new AppReqExtConfirm();
            // Each kind starts from a freshly constructed object, so values filled for the
            // previous kind never carry over; because the object is passed by ref, Create may also
            // replace the reference, and the cast that follows depends on it still holding an
            // AppReqExtConfirm.
            define.Create(ref defineData);
            m_ReqConfirm = new ConfirmParameter().ToReqSdkIF((AppReqExtConfirm)defineData);

            //アプリ登録／更新
            defineData = new AppReqExtSetApplication();
            define.Create(ref defineData);
            // Application details and custom control get their own object variables instead of the
            // shared slot, because the registration conversion needs all three filled objects at
            // once, and the last two are used again for the details request.
            object defineAppDetail = new AppReqExtSetApplicationDetails();
            define.Create(ref defineAppDetail);
            object defineCustomControl = new AppReqExtSetCustomControl();
            define.Create(ref defineCustomControl);
            // Registration merges the filled application, details and custom-control objects into
            // one SDK request.
            m_ReqApplicationRegistration = new SetApplicationParameter().ToReqSdkIF(
                (AppReqExtSetApplication)defineData,
                (AppReqExtSetApplicationDetails)defineAppDetail,
                (AppReqExtSetCustomControl)defineCustomControl
            );
            // The details request is built from the very same details and custom-control objects
            // used for registration, so both check requests draw on one source of defined values;
            // both objects must be filled before either conversion runs.
            m_ReqSetApplicationDetails = new ChangeApplicationDetailsParameter().ToReqSdkIF(
                (AppReqExtSetApplicationDetails)defineAppDetail, 
                (AppReqExtSetCustomControl)defineCustomControl);

            //アプリ登録情報詳細取得
            defineData = new AppReqExtGetApplicationDetails();
            // From here on each request kind needs only one application-side object, so the shared
            // defineData slot takes over again.
            define.Create(ref defineData);
            m_ReqGetApplicationDetails = new GetApplicationDetailsParameter().ToReqSdkIF((AppReqExtGetApplicationDetails)defineData);

            //アプリ登録情報削除
            defineData = new AppReqExtDeleteApplication();
            define.Create(ref defineData);
            m_ReqDeleteApplication = new DeleteApplicationParameter().ToReqSdkIF((AppReqExtDeleteApplication)defineData);

            //アイコン登録／置換
            defineData = new AppReqExtSetIcon();
            define.Create(ref defineData);
            m_ReqSetIcon = new SetIconParameter().ToReqSdkIF((AppReqExtSetIcon)defineData);

            //アイコン登録情報取得
            defineData = new AppReqExtGetIcon();
            define.Create(ref defineData);
            m_ReqGetIcon = new GetIconParameter().ToReqSdkIF((AppReqExtGetIcon)defineData);

            //多言語登録情報削除
            defineData = new AppReqExtDeleteLanguageData();
            define.Create(ref defineData);
            m_ReqDeleteLanguageData = new DeleteLanguageDataParameter().ToReqSdkIF((AppReqExtDeleteLanguageData)defineData);

            //多言語登録情報取得
            defineData = new AppReqExtGetLanguageData();
            define.Create(ref defineData);
            m_ReqGetLanguageData = new GetLanguageDataParameter().ToReqSdkIF((AppReqExtGetLanguageData)defineData);

            //多言語登録情報登録・置換
            defineData = new AppReqExtSetLanguageData();
            define.Create(ref defineData);
            m_ReqSetLanguageData = new SetLanguageDataParameter().ToReqSdkIF((AppReqExtSetLanguageData)defineData);

            //個別アプリ設定
            defineData = new AppReqExtSetCustomApplicationSetting();
            define.Create(ref defineData);
            // The setting and fetching requests for individual application settings are
            // independent; each reads its own freshly created object.
            m_ReqSetCustomApplicationSetting = new SetCustomApplicationSettingParameter().ToReqSdkIF((AppReqExtSetCustomApplicationSetting)defineData);

            //個別アプリ設定情報取得
            defineData = new AppReqExtGetCustomApplicationSetting();
            define.Create(ref defineData);
            m_ReqGetCustomApplicationSetting = new GetCustomApplicationSettingParameter().ToReqSdkIF((AppReqExtGetCustomApplicationSetting)defineData);

            //アカウント振替情報取得
            defineData = new AppReqExtGetAccountMap();
            define.Create(ref defineData);
            // GetAccountMapParameter resolves through this file's imported namespaces; the
            // same-named class under V4_11.Convert lies in a namespace this file neither imports
            // nor encloses, so changes there do not affect this request, and the same applies to
            // the other converters named here.
            m_ReqGetAccountMap = new GetAccountMapParameter().ToReqSdkIF((AppReqExtGetAccountMap)defineData);

            //アカウント振替設定取得
            defineData = new AppReqExtGetAccountMapConfiguration();
            define.Create(ref defineData);
            m_ReqGetAccountMapConfiguration = new GetAccountMapConfigurationParameter().ToReqSdkIF((AppReqExtGetAccountMapConfiguration)defineData);

            //詳細設定情報取得
            defineData = new AppReqExtGetDeviceSetting();
            define.Create(ref defineData);
            m_ReqGetDeviceSetting = new GetDeviceSettingParameter().ToReqSdkIF((AppReqExtGetDeviceSetting)defineData);

            //再起動
            defineData = new AppReqExtReboot();
            define.Create(ref defineData);
            m_ReqReboot = new RebootParameter().ToReqSdkIF((AppReqExtReboot)defineData);
            
            //アカウント振替情報設定
            defineData = new AppReqExtSetAccountMap();
            define.Create(ref defineData);
            m_ReqSetAccountMap = new SetAccountMapParameter().ToReqSdkIF((AppReqExtSetAccountMap)defineData);

            //アカウント振替設定
            defineData = new AppReqExtSetAccountMapConfiguration();
            define.Create(ref defineData);
            m_ReqSetAccountMapConfiguration = new SetAccountMapConfigurationParameter().ToReqSdkIF((AppReqExtSetAccountMapConfiguration)defineData);

            //詳細設定情報設定
            defineData = new AppReqExtSetDeviceSetting();
            define.Create(ref defineData);
            m_ReqSetDeviceSetting = new SetDeviceSettingParameter().ToReqSdkIF((AppReqExtSetDeviceSetting)defineData);

            //証明書登録
            defineData = new AppReqExtSetCertificate();
            define.Create(ref defineData);
            // SetCertificateParameter is called on its type name, so its ToReqSdkIF is static and
            // no converter instance is created, unlike the kinds around it; the two browser setup
            // conversions that follow work the same way.
            m_ReqSetCertificate = SetCertificateParameter.ToReqSdkIF((AppReqExtSetCertificate)defineData);

            //ブラウザ設定
            defineData = new AppReqExtSetRemoteSetup();
            define.Create(ref defineData);
            m_ReqSetRemoteSetup = SetRemoteSetupParameter.ToReqSdkIF((AppReqExtSetRemoteSetup)defineData);

            //ブラウザ詳細設定
            defineData = new AppReqExtSetRemoteBrowserSetup();
            define.Create(ref defineData);
            m_ReqSetRemoteBrowserSetup = SetRemoteBrowserSetupParameter.ToReqSdkIF((AppReqExtSetRemoteBrowserSetup)defineData);

            //ブラウザ用拡張設定
            defineData = new AppReqExtSetConfigFile();
            define.Create(ref defineData);
            // The configuration-file request goes back to an instance converter, created for this
            // single call.
            m_ReqSetConfigFile = new SetConfigFileParameter().ToReqSdkIF((AppReqExtSetConfigFile)defineData);
            
            //ブラウザ証明書削除
            defineData = new AppReqExtDeleteBrowserCertificate();
            define.Create(ref defineData);
            m_ReqDeleteBrowserCertificate = new DeleteBrowserCertificateParameter().ToReqSdkIF((AppReqExtDeleteBrowserCertificate)defineData);

            //ブラウザ証明書インストール済一覧取得
            defineData = new AppReqExtGetBrowserCertificateList();
            define.Create(ref defineData);
            m_ReqGetBrowserCertificateList = new GetBrowserCertificateListParameter().ToReqSdkIF((AppReqExtGetBrowserCertificateList)defineData);

            //ブラウザ証明書インストール
            defineData = new AppReqExtSetBrowserCertificate();
            define.Create(ref defineData);
            m_ReqSetBrowserCertificate = new SetBrowserCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserCertificate)defineData);

            //カスタムアプリ証明書インストール
            defineData = new AppReqExtSetBrowserApplicationCertificate();
            define.Create(ref defineData);
            m_ReqSetBrowserApplicationCertificate = new SetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserApplicationCertificate)defineData);

            //カスタムアプリ証明書インストール済一覧取得
            defineData = new AppReqExtGetBrowserApplicationCertificate();
            define.Create(ref defineData);
            m_ReqGetBrowserApplicationCertificate = new GetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtGetBrowserApplicationCertificate)defineData);

            //アイコン削除
            defineData = new AppReqExtDeleteIcon();
            define.Create(ref defineData);
            // Icon deletion is the last kind filled; once it is stored, every inherited request
            // field this constructor sets has been assigned, and if any Create, cast or conversion
            // call throws, construction fails and no CheckData object is returned.
            m_ReqDeleteIcon = new DeleteIconParameter().ToReqSdkIF((AppReqExtDeleteIcon)defineData);
        }
        #endregion
    }
}
