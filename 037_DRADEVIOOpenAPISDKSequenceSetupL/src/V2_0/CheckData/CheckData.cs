/*
 * Builds, for the version 2.0 message definitions, the request-side definition objects that the
 * CheckDataManager base keeps for each sequence-setup operation. The constructor rejects a null
 * folder path or WSDL identifier and creates one CreateDefineItem over the definition files. Then,
 * operation by operation, it creates an empty AppReqExt object, lets Create fill it by reference,
 * and runs the matching Convert parameter class to turn it into the Req form stored in an
 * inherited m_Req field. All of this happens once, during construction; the class has no other
 * members, so the stored fields are read through the base class.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.CheckData
{
    /// <summary>
    /// CheckDataManagerの具象クラス
    /// </summary>
    internal class CheckData : CheckDataManager
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="folderPath">定義体格納フォルダパス</param>
        /// <param name="wsdlID">WSDL識別子</param>
        /// <param name="defineFileName">定義体ファイル名</param>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            //引数チェック
            if (null == folderPath)
            {
                // folderPath is checked before wsdlID, so when both are null the exception names
                // folderPath. defineFileName is not checked here and reaches CreateDefineItem as
                // given.
                throw new SDKLibraryArgumentNullException("folderPath");
            }
            if (null == wsdlID)
            {
                throw new SDKLibraryArgumentNullException("wsdlID");
            }

            // This one CreateDefineItem, built from the WSDL identifier, folder path and file
            // name, serves every operation below.
            MessageSetup2_0Library.CheckData.CreateDefineItem item = new MessageSetup2_0Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);
            // baseItem and item refer to the same object; only the static type used for the Create
            // calls differs.
            CommonLibrary.CheckData.CreateDefineItem baseItem = item;

            // ***  Confirm  ***
            //要求
            object appReqExtConfirm = new MessageSetup2_0Library.Define.AppReqExtConfirmNS.AppReqExtConfirm();
            // The request object sits in an object variable because it goes by ref into Create,
            // which can fill it or assign another instance. The cast on the next line reads
            // whatever the variable holds afterward and throws InvalidCastException if that is not
            // an AppReqExtConfirm.
            baseItem.Create(ref appReqExtConfirm);
            // Only the converted ReqConfirm is kept; the AppReqExt object goes out of scope when
            // the constructor ends.
            m_ReqConfirm = new Convert.ConfirmParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtConfirmNS.AppReqExtConfirm)appReqExtConfirm);

            // ***  SetApplication  ***
            //要求
            object appReqExtSetApplication = new MessageSetup2_0Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            // SetApplication needs three definition objects, and all three are created before
            // either converter runs, because both conversions below read the same details and
            // custom-control objects.
            baseItem.Create(ref appReqExtSetApplication);

            object appReqExtSetApplicationDetails = new MessageSetup2_0Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            baseItem.Create(ref appReqExtSetApplicationDetails);

            object appReqExtSetCustomControl = new MessageSetup2_0Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
            baseItem.Create(ref appReqExtSetCustomControl);

            // m_ReqApplicationRegistration is built from all three objects, not from the
            // SetApplication object alone.
            m_ReqApplicationRegistration = new Convert.SetApplicationParameter().ToReqSdkIF(
                (MessageSetup2_0Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication)appReqExtSetApplication,
                (MessageSetup2_0Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)appReqExtSetApplicationDetails,
                (MessageSetup2_0Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)appReqExtSetCustomControl);
            // ChangeApplicationDetailsParameter reuses the same details and custom-control
            // instances, so both stored requests come from a single Create pass on each object.
            m_ReqSetApplicationDetails = new Convert.ChangeApplicationDetailsParameter().ToReqSdkIF(
                (MessageSetup2_0Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)appReqExtSetApplicationDetails,
                (MessageSetup2_0Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)appReqExtSetCustomControl);

            // ***  GetApplicationDetails  ***
            //要求
            object appReqExtGetApplicationDetails = new MessageSetup2_0Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            // From here on, each operation follows the same create-then-convert pair. An exception
            // in any Create or conversion ends construction, so no instance is returned.
            baseItem.Create(ref appReqExtGetApplicationDetails);
            m_ReqGetApplicationDetails = new Convert.GetApplicationDetailsParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails)appReqExtGetApplicationDetails);

            // ***  DeleteApplication  ***
            //要求
            object appReqExtDeleteApplication = new MessageSetup2_0Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            baseItem.Create(ref appReqExtDeleteApplication);
            m_ReqDeleteApplication = new Convert.DeleteApplicationParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication)appReqExtDeleteApplication);

            // ***  SetIcon  ***
            //要求
            object appReqExtSetIcon = new MessageSetup2_0Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon();
            baseItem.Create(ref appReqExtSetIcon);
            m_ReqSetIcon = new Convert.SetIconParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon)appReqExtSetIcon);

            // ***  GetIcon  ***
            //要求
            object appReqExtGetIcon = new MessageSetup2_0Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon();
            baseItem.Create(ref appReqExtGetIcon);
            // Each converter is created for a single ToReqSdkIF call and then discarded; none of
            // them is shared between operations.
            m_ReqGetIcon = new Convert.GetIconParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon)appReqExtGetIcon);

            // ***  DeleteLanguageData  ***
            //要求
            object appReqExtDeleteLanguageData = new MessageSetup2_0Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            baseItem.Create(ref appReqExtDeleteLanguageData);
            m_ReqDeleteLanguageData = new Convert.DeleteLanguageDataParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData)appReqExtDeleteLanguageData);

            // ***  GetLanguageData  ***
            //要求
            object appReqExtGetLanguageData = new MessageSetup2_0Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            baseItem.Create(ref appReqExtGetLanguageData);
            // The create, fill and convert steps for one operation do not touch the objects of any
            // other operation, so only the SetApplication group depends on order.
            m_ReqGetLanguageData = new Convert.GetLanguageDataParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData)appReqExtGetLanguageData);

            // ***  SetLanguageData  ***
            //要求
            object appReqExtSetLanguageData = new MessageSetup2_0Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            baseItem.Create(ref appReqExtSetLanguageData);
            m_ReqSetLanguageData = new Convert.SetLanguageDataParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData)appReqExtSetLanguageData);

            // ***  SetCustomApplicationSetting  ***
            //要求
            object appReqExtSetCustomApplicationSetting = new MessageSetup2_0Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            baseItem.Create(ref appReqExtSetCustomApplicationSetting);
            m_ReqSetCustomApplicationSetting = new Convert.SetCustomApplicationSettingParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting)appReqExtSetCustomApplicationSetting);

            // ***  GetAccountMap  ***
            //要求
            object appReqExtGetAccountMap = new MessageSetup2_0Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            baseItem.Create(ref appReqExtGetAccountMap);
            // GetAccountMap and GetAccountMapConfiguration use separate AppReqExt objects and
            // separate converters, each filling its own base field.
            m_ReqGetAccountMap = new Convert.GetAccountMapParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap)appReqExtGetAccountMap);

            // ***  GetAccountMapConfiguration  ***
            //要求
            object appReqExtGetAccountMapConfiguration = new MessageSetup2_0Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
            baseItem.Create(ref appReqExtGetAccountMapConfiguration);
            m_ReqGetAccountMapConfiguration = new Convert.GetAccountMapConfigurationParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration)appReqExtGetAccountMapConfiguration);

            // ***  GetDeviceSetting  ***
            //要求
            object appReqExtGetDeviceSetting = new MessageSetup2_0Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            baseItem.Create(ref appReqExtGetDeviceSetting);
            m_ReqGetDeviceSetting = new Convert.GetDeviceSettingParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting)appReqExtGetDeviceSetting);

            // ***  Reboot  ***
            //要求
            object appReqExtReboot = new MessageSetup2_0Library.Define.AppReqExtRebootNS.AppReqExtReboot();
            baseItem.Create(ref appReqExtReboot);
            // Reboot follows the same pattern even though it is a device action; only its request
            // definition is prepared here.
            m_ReqReboot = new Convert.RebootParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtRebootNS.AppReqExtReboot)appReqExtReboot);

            // ***  SetAccountMap  ***
            //要求
            object appReqExtSetAccountMap = new MessageSetup2_0Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();
            baseItem.Create(ref appReqExtSetAccountMap);
            m_ReqSetAccountMap = new Convert.SetAccountMapParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap)appReqExtSetAccountMap);

            // ***  SetAccountMapConfiguration  ***
            //要求
            object appReqExtSetAccountMapConfiguration = new MessageSetup2_0Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();
            baseItem.Create(ref appReqExtSetAccountMapConfiguration);
            m_ReqSetAccountMapConfiguration = new Convert.SetAccountMapConfigurationParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration)appReqExtSetAccountMapConfiguration);

            // ***  SetDeviceSetting  ***
            //要求
            object appReqExtSetDeviceSetting = new MessageSetup2_0Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
            baseItem.Create(ref appReqExtSetDeviceSetting);
            // The last assignment completes the set; only request-side definitions are built in
            // this constructor, and no response conversion takes place.
            m_ReqSetDeviceSetting = new Convert.SetDeviceSettingParameter().ToReqSdkIF((MessageSetup2_0Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting)appReqExtSetDeviceSetting);
        }
        #endregion
    }
}
