/*
 * Builds the V1_3 set of request definitions at construction time. It first validates the folder
 * path and WSDL ID. Then, for each request it supports, it creates a message-setup 1.3 definition
 * object, has one shared CreateDefineItem fill it from the definition file, and converts it into
 * the SDK request type stored in the base-class fields. Application registration and
 * application-details change are both built from the same two filled objects, so those objects are
 * created first and kept in their own variables. Requests this constructor does not build stay
 * null, and any exception thrown here leaves the constructor, so no partly built instance is
 * returned.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.CheckData
{
    /// <summary>
    /// CheckDllのV1_3バージョンクラス
    /// </summary>
    internal class CheckData : CheckDataManager
    {
        /// <summary>
        /// コンストラクタ
        /// コンフォーム・アプリケーション登録・アプリケーション基本情報設定変更・アプリケーション基本情報取得・アプリケーション登録削除
        /// アイコン登録・アイコン取得の各XMLを定義ファイルから生成する
        /// </summary>
        /// <param name="folderPath">フォルダパス</param>
        /// <param name="wsdlID">SDKアクセス時に利用するWSDLの文字列</param>
        /// <param name="defineFileName">定義ファイル名</param>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // Only null is rejected for the folder path; an empty string passes through to
            // CreateDefineItem unchanged.
            if (folderPath == null)
            {
                throw new SDKLibraryArgumentNullException("folderPath");
            }

            // The WSDL ID must be non-empty as well as non-null, so "" throws here just as null
            // does. defineFileName is not checked at all.
            if ((wsdlID == null) || (wsdlID.Length == 0))
            {
                throw new SDKLibraryArgumentNullException("wsdlID");
            }

            // One CreateDefineItem, built from the WSDL ID, folder path and definition file name,
            // fills every definition object below, so all requests come from the same definition
            // source.
            MessageSetup1_3Library.CheckData.CreateDefineItem createDefineItem = new MessageSetup1_3Library.CheckData.CreateDefineItem(wsdlID , folderPath, defineFileName);

            //一時データ
            Object obj = null;

            //コンフォーム
            obj = new MessageSetup1_3Library.Define.AppReqExtConfirmNS.AppReqExtConfirm();
            // Create takes the object by ref, so it can fill it or replace it. The result is cast
            // back to the expected type before conversion, and a mismatched type would throw
            // InvalidCastException.
            createDefineItem.Create(ref obj);
            m_ReqConfirm = new Convert.ConfirmParameter().ToReqSdkIF((MessageSetup1_3Library.Define.AppReqExtConfirmNS.AppReqExtConfirm)obj);

            //アプリケーション登録
            Object obj_copy1 = new MessageSetup1_3Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            // Unlike the single-use temporary obj, these three objects get their own variables
            // because two of them feed two separate conversions.
            createDefineItem.Create(ref obj_copy1);
            Object obj_copy2 = new MessageSetup1_3Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            // obj_copy2 must stay filled until the details-change conversion that follows the
            // registration request.
            createDefineItem.Create(ref obj_copy2);
            //カスタムコントロール
            Object obj_deepcopy = new MessageSetup1_3Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
            // The custom-control definition is filled before either converter runs, since both
            // converters take it.
            createDefineItem.Create(ref obj_deepcopy);
            // The same obj_copy2 and obj_deepcopy instances go to this converter and then to the
            // details-change converter, so the two requests read from shared objects, not from
            // copies made here.
            m_ReqApplicationRegistration = new Convert.SetApplicationParameter().ToReqSdkIF((MessageSetup1_3Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication)obj_copy1,
                                                                  (MessageSetup1_3Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)obj_copy2,
                                                                  (MessageSetup1_3Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)obj_deepcopy);

            //アプリケーション基本情報設定変更
            m_ReqSetApplicationDetails = new Convert.ChangeApplicationDetailsParameter().ToReqSdkIF((MessageSetup1_3Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)obj_copy2,
                                                                                                   (MessageSetup1_3Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)obj_deepcopy);

            //アプリケーション基本情報取得
            obj = new MessageSetup1_3Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            // obj is reused as a scratch reference. Each step gives it a fresh instance before
            // Create, so nothing from an earlier request carries over.
            createDefineItem.Create(ref obj);
            m_ReqGetApplicationDetails = new Convert.GetApplicationDetailsParameter().ToReqSdkIF((MessageSetup1_3Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails)obj);

            //アプリケーション登録削除
            obj = new MessageSetup1_3Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            // Filled and converted on its own, like the other single-object requests.
            createDefineItem.Create(ref obj);
            m_ReqDeleteApplication = new Convert.DeleteApplicationParameter().ToReqSdkIF((MessageSetup1_3Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication)obj);

            //アイコン登録
            obj = new MessageSetup1_3Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon();
            // Set icon and get icon each get a fresh definition object of their own type.
            createDefineItem.Create(ref obj);
            m_ReqSetIcon = new Convert.SetIconParameter().ToReqSdkIF((MessageSetup1_3Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon)obj);

            //アイコン取得
            obj = new MessageSetup1_3Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon();
            createDefineItem.Create(ref obj);
            m_ReqGetIcon = new Convert.GetIconParameter().ToReqSdkIF((MessageSetup1_3Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon)obj);

            //言語リソース削除
            obj = new MessageSetup1_3Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            // The language-resource requests are built in the order delete, get, set, each from a
            // fresh object.
            createDefineItem.Create(ref obj);
            m_ReqDeleteLanguageData = new Convert.DeleteLanguageDataParameter().ToReqSdkIF((MessageSetup1_3Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData)obj);

            //言語リソース取得
            obj = new MessageSetup1_3Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            createDefineItem.Create(ref obj);
            m_ReqGetLanguageData = new Convert.GetLanguageDataParameter().ToReqSdkIF((MessageSetup1_3Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData)obj);

            //言語リソース登録
            obj = new MessageSetup1_3Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            createDefineItem.Create(ref obj);
            m_ReqSetLanguageData = new Convert.SetLanguageDataParameter().ToReqSdkIF((MessageSetup1_3Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData)obj);

            //カスタムアプリケーション設定変更
            obj = new MessageSetup1_3Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            // This is the last request built here. The other base-class requests, such as getting
            // custom application settings or account maps, stay null for V1_3.
            createDefineItem.Create(ref obj);
            m_ReqSetCustomApplicationSetting = new Convert.SetCustomApplicationSettingParameter().ToReqSdkIF((MessageSetup1_3Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting)obj);
        }
    }
}
