/*
 * Populates the request fields inherited from CheckDataManager from V1_1 message types, all inside
 * the constructor. Once folderPath and wsdlID are checked, a single CreateDefineItem from the V1_1
 * message library, tied to the WSDL ID, folder and define file name, fills each message object
 * through a ref call. Each filled message is then cast back and converted by the matching V1_1
 * Parameter class into an m_Req field. The application-registration request alone combines three
 * filled messages, and two of these are reused for the application-details request. No exception
 * is handled, so any failure aborts construction.
 */
using System;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonCheckLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Log;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert;
using AppReqExtConfirmNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtConfirmNS;
using AppReqExtSetApplicationNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtSetApplicationNS;
using AppReqExtSetApplicationDetailsNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtSetApplicationDetailsNS;
using AppReqExtSetCustomControlNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtSetCustomControlNS;
using AppReqExtGetApplicationDetailsNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtGetApplicationDetailsNS;
using AppReqExtDeleteApplicationNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtDeleteApplicationNS;
using AppReqExtSetIconNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtSetIconNS;
using AppReqExtGetIconNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtGetIconNS;
using AppReqExtDeleteLanguageDataNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtDeleteLanguageDataNS;
using AppReqExtGetLanguageDataNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtGetLanguageDataNS;
using AppReqExtSetLanguageDataNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtSetLanguageDataNS;
using AppReqExtSetCustomApplicationSettingNS = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.CheckData
{
    /// <summary>
    /// Internal to its assembly because no access modifier is given. All of its work is done in the
    /// constructor, which assigns eleven request fields declared in the base class.
    /// </summary>
    class CheckData : CheckDataManager
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// 下記パラメータでnull参照もしくは空文字を検出した場合に発生<br />
        /// ・folderPath<br />
        /// ・wsdlID<br />
        /// </exception>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // Rejects only null; an empty folderPath still reaches CreateDefineItem.
            if (null == folderPath)
            {
                throw new SDKLibraryArgumentNullException("folderPath");
            }

            // Null is tested before Length, so an empty or missing wsdlID both raise the same
            // exception without a NullReferenceException. defineFileName passes through unchecked.
            if (null == wsdlID || 0 == wsdlID.Length)
            {
                throw new SDKLibraryArgumentNullException("wsdlID");
            }

            // 引数毎にフォルダの作成
            DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.CreateDefineItem createDefineItem = new DRADEVIO.OpenAPISDK.MessageSetup1_1Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);

            // AppReqExtConfirm
            object wkAppReqExtConfirm = new AppReqExtConfirmNS.AppReqExtConfirm();
            // The local is typed as object because a ref argument must exactly match Create's
            // parameter type. The cast on the next line expects the same message type to still be
            // in the variable afterwards.
            createDefineItem.Create(ref wkAppReqExtConfirm);
            // Converted straight away, because no other conversion reads the confirm message.
            m_ReqConfirm = new ConfirmParameter().ToReqSdkIF((AppReqExtConfirmNS.AppReqExtConfirm)wkAppReqExtConfirm);

            // AppReqExtSetApplication 1/2
            object wkAppReqExtSetApplication = new AppReqExtSetApplicationNS.AppReqExtSetApplication();
            // Not converted yet; it waits until the details and custom-control messages are filled
            // too.
            createDefineItem.Create(ref wkAppReqExtSetApplication);

            // AppReqExtSetApplication 2/2
            object wkAppReqExtSetApplicationDetails = new AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            // Filled once and used twice below, by the registration conversion and by the
            // application-details change conversion.
            createDefineItem.Create(ref wkAppReqExtSetApplicationDetails);

            // AppReqExtSetApplication 3/3
            object wkAppReqExtSetCustomControl = new AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
            // Both conversions that follow take this message, so it has to be filled before either
            // of them runs.
            createDefineItem.Create(ref wkAppReqExtSetCustomControl);

            // 変換
            m_ReqApplicationRegistration = new SetApplicationParameter().ToReqSdkIF((AppReqExtSetApplicationNS.AppReqExtSetApplication)wkAppReqExtSetApplication, (AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)wkAppReqExtSetApplicationDetails, (AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)wkAppReqExtSetCustomControl);

            // AppReqExtSetApplicationDetails 1/2
            m_ReqSetApplicationDetails = new ChangeApplicationDetailsParameter().ToReqSdkIF((AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)wkAppReqExtSetApplicationDetails, (AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)wkAppReqExtSetCustomControl);

            // AppReqExtGetApplicationDetails
            object wkAppReqExtGetApplicationDetails = new AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            // Each remaining message type is filled and then converted alone, one per converter.
            createDefineItem.Create(ref wkAppReqExtGetApplicationDetails);

            // 変換
            m_ReqGetApplicationDetails = new GetApplicationDetailsParameter().ToReqSdkIF((AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails)wkAppReqExtGetApplicationDetails);

            // AppReqExtDeleteApplication
            object wkAppReqExtDeleteApplication = new AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            createDefineItem.Create(ref wkAppReqExtDeleteApplication);

            // 変換
            m_ReqDeleteApplication = new DeleteApplicationParameter().ToReqSdkIF((AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication)wkAppReqExtDeleteApplication);

            // AppReqExtSetIcon
            object wkAppReqExtSetIcon = new AppReqExtSetIconNS.AppReqExtSetIcon();
            createDefineItem.Create(ref wkAppReqExtSetIcon);

            // 変換
            m_ReqSetIcon = new SetIconParameter().ToReqSdkIF((AppReqExtSetIconNS.AppReqExtSetIcon)wkAppReqExtSetIcon);

            // AppReqExtGetIcon
            object wkAppReqExtGetIcon = new AppReqExtGetIconNS.AppReqExtGetIcon();
            // The set-icon and get-icon requests are built from separate message objects.
            createDefineItem.Create(ref wkAppReqExtGetIcon);

            // 変換
            m_ReqGetIcon = new GetIconParameter().ToReqSdkIF((AppReqExtGetIconNS.AppReqExtGetIcon)wkAppReqExtGetIcon);

            // AppReqExtDeleteLanguageData
            object wkAppReqExtDeleteLanguageData = new AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            createDefineItem.Create(ref wkAppReqExtDeleteLanguageData);

            // 変換
            m_ReqDeleteLanguageData = new DeleteLanguageDataParameter().ToReqSdkIF((AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData)wkAppReqExtDeleteLanguageData);

            // AppReqExtGetLanguageData
            object wkAppReqExtGetLanguageData = new AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            createDefineItem.Create(ref wkAppReqExtGetLanguageData);

            // 変換
            m_ReqGetLanguageData = new GetLanguageDataParameter().ToReqSdkIF((AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData)wkAppReqExtGetLanguageData);

            // AppReqExtSetLanguageData
            object wkAppReqExtSetLanguageData = new AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            // The set-language request has its own message object, separate from the get and
            // delete ones above.
            createDefineItem.Create(ref wkAppReqExtSetLanguageData);

            // 変換
            m_ReqSetLanguageData = new SetLanguageDataParameter().ToReqSdkIF((AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData)wkAppReqExtSetLanguageData);

            // AppReqExtSetCustomApplicationSetting
            object wkAppReqExtSetCustomApplicationSetting = new AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            // Final message; the constructor finishes once its conversion returns.
            createDefineItem.Create(ref wkAppReqExtSetCustomApplicationSetting);

            // 変換
            m_ReqSetCustomApplicationSetting = new SetCustomApplicationSettingParameter().ToReqSdkIF((AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting)wkAppReqExtSetCustomApplicationSetting);

        }
    }
}
