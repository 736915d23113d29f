/*
 * Builds, once and at construction time, a set of ready request objects for the setup calls. A
 * definition reader from the 2.1 message library is opened on the folder, WSDL ID and definition
 * file name. Each braced block then follows the same three steps: make a blank 2.1 request object,
 * let the reader fill it through Create, and pass it to the matching converter, whose SDK-side
 * result is stored in an m_Req field. The blocks are independent of each other, and their only
 * ordering need is that the reader exists before the first one runs. An exception thrown from any
 * fill or conversion leaves the constructor, so no partly built instance is handed out.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;

using CommonCreateDefineItem = DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.CreateDefineItem;
using CheckData_MessageSetup2_1 = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.CheckData;
using KMAppReqExtDeleteLanguageData = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtDeleteLanguageDataNS;

using KMAppReqExtGetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetApplicationDetailsNS;
using KMAppReqExtGetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetLanguageDataNS;
using KMAppReqExtSetApplication = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetApplicationNS;
using KMAppReqExtSetIcon = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetIconNS;
using KMAppReqExtDeleteApplication = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtDeleteApplicationNS;
using KMAppReqExtGetIcon = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetIconNS;
using KMAppReqExtConfirm = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtConfirmNS;
using KMAppReqExtSetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetApplicationDetailsNS;
using KMAppReqExtSetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetCustomControlNS;

using KMAppReqExtGetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetAccountMapNS;
using KMAppReqExtGetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetAccountMapConfigurationNS;
using KMAppReqExtGetDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetDeviceSettingNS;
using KMAppReqExtSetLanguageData = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetLanguageDataNS;
using KMAppReqExtSetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetCustomApplicationSettingNS;
using KMAppReqExtReboot = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtRebootNS;
using KMAppReqExtSetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetAccountMapNS;
using KMAppReqExtSetAccountMapConfiguration = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetAccountMapConfigurationNS;
using KMAppReqExtSetDeviceSetting = DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.CheckData
{
    /// <summary>
    /// The m_Req fields it assigns are not declared here, and the class is not partial, so they
    /// come from CheckDataManager; this class only decides how each one is produced.
    /// </summary>
    class CheckData : CheckDataManager
    {
        /// <summary>
        /// folderPath and wsdlID must be non-null. defineFileName is passed on unchecked, so its
        /// null or empty handling is left to the CreateDefineItem constructor.
        /// </summary>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // Both argument checks run before the reader is created, so a null argument is
            // reported here under its parameter name and not as a failure inside the reader.
            if (folderPath == null)
            {
                throw new SDKLibraryArgumentNullException("folderPath");
            }
            if (wsdlID == null)
            {
                throw new SDKLibraryArgumentNullException("wsdlID");
            }
            // This single reader is shared by every block below. Each call goes through the
            // common-library CreateDefineItem view of the 2.1 type, because that view is where
            // Create is called.
            CheckData_MessageSetup2_1.CreateDefineItem DefineItem 
                = new CheckData_MessageSetup2_1.CreateDefineItem(wsdlID, folderPath, defineFileName);

            //checkApplication IFを作成
            {
                // The blank instance is held as object because Create takes it by ref as object.
                // Create may fill it in place or replace it, and the cast in the conversion step
                // throws InvalidCastException if the replacement has another type.
                object BeforeData
                    = new KMAppReqExtConfirm.AppReqExtConfirm();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.ConfirmParameter ConvertObject = new Convert.ConfirmParameter();
                // The converter turns the filled 2.1 confirm request into the SDK-side form. Only
                // that result is kept, and the filled source object is discarded when the block
                // ends.
                m_ReqConfirm = ConvertObject.ToReqSdkIF((KMAppReqExtConfirm.AppReqExtConfirm)BeforeData);
            }
            //setApplication IFを作成
            {
                // Application registration needs three definitions, so three blank objects are
                // filled in turn before any conversion takes place.
                object BeforeData1
                    = new KMAppReqExtSetApplication.AppReqExtSetApplication();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData1);

                // BeforeData2 is kept in scope on purpose, because both the registration request
                // and the details request below are built from it.
                object BeforeData2
                    = new KMAppReqExtSetApplicationDetails.AppReqExtSetApplicationDetails();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData2);

                // BeforeData3 is shared in the same way as BeforeData2 and is passed to both
                // converters in this block.
                object BeforeData3
                    = new KMAppReqExtSetCustomControl.AppReqExtSetCustomControl();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData3);

                Convert.SetApplicationParameter ConvertObject = new Convert.SetApplicationParameter();
                // The registration request combines all three filled objects, so the
                // set-application, details and custom-control definitions all feed into
                // m_ReqApplicationRegistration.
                m_ReqApplicationRegistration = ConvertObject.ToReqSdkIF(
                    (KMAppReqExtSetApplication.AppReqExtSetApplication)BeforeData1,
                    (KMAppReqExtSetApplicationDetails.AppReqExtSetApplicationDetails)BeforeData2,
                    (KMAppReqExtSetCustomControl.AppReqExtSetCustomControl)BeforeData3);

                //setApplicationDetails IFを作成
                Convert.ChangeApplicationDetailsParameter DetailsConvertObject = new Convert.ChangeApplicationDetailsParameter();
                // The details-change request reuses the already filled BeforeData2 and BeforeData3
                // and does not read them again. Both requests therefore rest on the same filled
                // objects.
                m_ReqSetApplicationDetails = DetailsConvertObject.ToReqSdkIF(
                    (KMAppReqExtSetApplicationDetails.AppReqExtSetApplicationDetails)BeforeData2,
                    (KMAppReqExtSetCustomControl.AppReqExtSetCustomControl)BeforeData3);
            }
            //getApplicationDetails IFを作成
            {
                // This is the read counterpart of the details data above. It has its own blank
                // object and fill, separate from BeforeData2.
                object BeforeData
                    = new KMAppReqExtGetApplicationDetails.AppReqExtGetApplicationDetails();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.GetApplicationDetailsParameter ConvertObject = new Convert.GetApplicationDetailsParameter();
                // The cast type must match the blank type created in this block. Otherwise the
                // conversion step throws and construction fails.
                m_ReqGetApplicationDetails = ConvertObject.ToReqSdkIF((KMAppReqExtGetApplicationDetails.AppReqExtGetApplicationDetails)BeforeData);
            }
            //deleteApplication IFを作成
            {
                object BeforeData
                    = new KMAppReqExtDeleteApplication.AppReqExtDeleteApplication();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.DeleteApplicationParameter ConvertObject = new Convert.DeleteApplicationParameter();
                // The delete-application request is filled and converted like the others, with no
                // link to the registration objects.
                m_ReqDeleteApplication = ConvertObject.ToReqSdkIF((KMAppReqExtDeleteApplication.AppReqExtDeleteApplication)BeforeData);
            }
            //setIcon IFを作成
            {
                // The icon set and get requests are built in two separate blocks, each with its
                // own fill from the shared reader.
                object BeforeData
                    = new KMAppReqExtSetIcon.AppReqExtSetIcon();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.SetIconParameter ConvertObject = new Convert.SetIconParameter();
                // The converter result becomes m_ReqSetIcon, and the filled source object goes out
                // of scope with the block.
                m_ReqSetIcon = ConvertObject.ToReqSdkIF((KMAppReqExtSetIcon.AppReqExtSetIcon)BeforeData);
            }
            //getIcon IFを作成
            {
                object BeforeData
                    = new KMAppReqExtGetIcon.AppReqExtGetIcon();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.GetIconParameter ConvertObject = new Convert.GetIconParameter();
                // The get-icon request follows the same pattern and lands in m_ReqGetIcon.
                m_ReqGetIcon = ConvertObject.ToReqSdkIF((KMAppReqExtGetIcon.AppReqExtGetIcon)BeforeData);
            }
            //deleteLanguageData IFを作成
            {
                // The language-data delete, get and set requests come next as three independent
                // blocks.
                object BeforeData
                    = new KMAppReqExtDeleteLanguageData.AppReqExtDeleteLanguageData();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.DeleteLanguageDataParameter ConvertObject = new Convert.DeleteLanguageDataParameter();
                m_ReqDeleteLanguageData = ConvertObject.ToReqSdkIF((KMAppReqExtDeleteLanguageData.AppReqExtDeleteLanguageData)BeforeData);
            }
            //getLanguageData IFを作成
            {
                object BeforeData
                    = new KMAppReqExtGetLanguageData.AppReqExtGetLanguageData();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.GetLanguageDataParameter ConvertObject = new Convert.GetLanguageDataParameter();
                // The get request's filled object is converted on its own, without sharing state
                // with the delete or set blocks.
                m_ReqGetLanguageData = ConvertObject.ToReqSdkIF((KMAppReqExtGetLanguageData.AppReqExtGetLanguageData)BeforeData);
            }
            //setLanguageData IFを作成
            {
                object BeforeData
                    = new KMAppReqExtSetLanguageData.AppReqExtSetLanguageData();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.SetLanguageDataParameter ConvertObject = new Convert.SetLanguageDataParameter();
                // The set-language request is stored in m_ReqSetLanguageData.
                m_ReqSetLanguageData = ConvertObject.ToReqSdkIF((KMAppReqExtSetLanguageData.AppReqExtSetLanguageData)BeforeData);
            }
            //setApplicationConfiguration IFを作成
            {
                // The comment names setApplicationConfiguration, but the code fills and converts a
                // custom-application-setting request, which is stored in
                // m_ReqSetCustomApplicationSetting.
                object BeforeData
                    = new KMAppReqExtSetCustomApplicationSetting.AppReqExtSetCustomApplicationSetting();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.SetCustomApplicationSettingParameter ConvertObject = new Convert.SetCustomApplicationSettingParameter();
                m_ReqSetCustomApplicationSetting = ConvertObject.ToReqSdkIF((KMAppReqExtSetCustomApplicationSetting.AppReqExtSetCustomApplicationSetting)BeforeData);
            }
            //getAccountMap IF を作成
            {
                object BeforeData
                    = new KMAppReqExtGetAccountMap.AppReqExtGetAccountMap();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                // Only the local variable name differs from the earlier blocks. Fill, cast and
                // conversion are the same steps.
                Convert.GetAccountMapParameter tConvert = new Convert.GetAccountMapParameter();
                m_ReqGetAccountMap = tConvert.ToReqSdkIF((KMAppReqExtGetAccountMap.AppReqExtGetAccountMap)BeforeData);
            }
            //getAccountMapConfiguration IF を作成
            {
                object BeforeData
                    = new KMAppReqExtGetAccountMapConfiguration.AppReqExtGetAccountMapConfiguration();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.GetAccountMapConfigurationParameter tConvert = new Convert.GetAccountMapConfigurationParameter();
                // The account-map configuration read is separate from the account-map read above,
                // so each has its own fill and field.
                m_ReqGetAccountMapConfiguration = tConvert.ToReqSdkIF((KMAppReqExtGetAccountMapConfiguration.AppReqExtGetAccountMapConfiguration)BeforeData);
            }
            //getDeviceSetting IF を作成
            {
                object BeforeData
                    = new KMAppReqExtGetDeviceSetting.AppReqExtGetDeviceSetting();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.GetDeviceSettingParameter tConvert = new Convert.GetDeviceSettingParameter();
                // The device-setting read request is stored in m_ReqGetDeviceSetting, and its
                // setter counterpart is built in the last block.
                m_ReqGetDeviceSetting = tConvert.ToReqSdkIF((KMAppReqExtGetDeviceSetting.AppReqExtGetDeviceSetting)BeforeData);
            }

            // Rebootを作成
            {
                // The reboot request uses the same create, fill and convert steps, even though it
                // has no get or set partner.
                object BeforeData 
                    = new KMAppReqExtReboot.AppReqExtReboot();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.RebootParameter Convert = new Convert.RebootParameter();
                // The local converter here is named Convert, so inside this block the name refers
                // to that variable when ToReqSdkIF is called.
                m_ReqReboot = Convert.ToReqSdkIF((KMAppReqExtReboot.AppReqExtReboot)BeforeData);
            }
            // setAccountMap IFを作成
            {
                object BeforeData
                    = new KMAppReqExtSetAccountMap.AppReqExtSetAccountMap();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.SetAccountMapParameter Convert = new Convert.SetAccountMapParameter();
                // The set-account-map request mirrors the getAccountMap block, using a separately
                // filled object and its own converter.
                m_ReqSetAccountMap = Convert.ToReqSdkIF((KMAppReqExtSetAccountMap.AppReqExtSetAccountMap)BeforeData);
            }
            // setAccountMapConfiguration IFを作成
            {
                object BeforeData
                    = new KMAppReqExtSetAccountMapConfiguration.AppReqExtSetAccountMapConfiguration();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.SetAccountMapConfigurationParameter Convert
                    = new Convert.SetAccountMapConfigurationParameter();
                // The set-account-map-configuration request is stored in
                // m_ReqSetAccountMapConfiguration.
                m_ReqSetAccountMapConfiguration = Convert.ToReqSdkIF((KMAppReqExtSetAccountMapConfiguration.AppReqExtSetAccountMapConfiguration)BeforeData);
            }
            // setDeviceSetting IFを作成
            {
                object BeforeData
                    = new KMAppReqExtSetDeviceSetting.AppReqExtSetDeviceSetting();
                ((CommonCreateDefineItem)DefineItem).Create(ref BeforeData);
                Convert.SetDeviceSettingParameter Convert
                    = new Convert.SetDeviceSettingParameter();
                // This is the last assignment. If the constructor returns normally, every m_Req
                // field set in this constructor holds a converter result.
                m_ReqSetDeviceSetting = Convert.ToReqSdkIF((KMAppReqExtSetDeviceSetting.AppReqExtSetDeviceSetting)BeforeData);
            }
        }
    }
}
