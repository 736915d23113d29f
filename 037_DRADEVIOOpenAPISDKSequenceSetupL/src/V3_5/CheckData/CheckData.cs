/*
 * Builds one request structure for each setup operation when the object is constructed, using a
 * project's data definition file. One CreateDefineItem, bound to the WSDL ID, folder path and
 * definition file name, fills a fresh application-side object for each operation through Create. A
 * converter from the V3_5 Convert namespace then maps that object to the message-side request, and
 * the result is stored in an m_Req field. The SetApplication, SetApplicationDetails and
 * SetCustomControl objects are filled once and used by two conversions. All of this runs inside
 * the constructor, so an exception thrown partway through leaves no instance.
 */
using DRADEVIO.OpenAPISDK.CommonCheckLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqChangeApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.CheckData
{
    /// <summary>
    /// The data check class defined by WSDL.
    /// </summary>
    class CheckData : CheckDataManager
    {
        /// <summary>
        /// [Constructor] This constructor generates an instance of the Checkdata class which is for separately defined data items.
        /// </summary>
        /// <param name="folderPath">The path to the folder where the definition file for the project is stored</param>
        /// <param name="wsdlID">the WSDL ID of the project</param>
        /// <param name="defineFileName">The data definition file name of the project</param>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // Both folderPath and wsdlID are checked before the definition file is touched, so a
            // null stops construction before any field is set.
            if (null == folderPath)
            {
                // The exception carries the parameter name, so a caller can tell which argument
                // was null.
                throw new SDKLibraryArgumentNullException("folderPath");
            }
            if (null == wsdlID)
            {
                throw new SDKLibraryArgumentNullException("wsdlID");
            }

            // A single CreateDefineItem is reused for every operation below rather than being
            // created once per operation.
            DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.CreateDefineItem Define = new CreateDefineItem(wsdlID, folderPath, defineFileName);
            // The local is typed object because Create takes its argument by ref as object, and C#
            // will not pass an AppReqExtConfirm variable to a ref object parameter. That is why
            // each later conversion needs an explicit cast.
            object ConfirmData = new AppReqExtConfirm();
            // Because the argument is passed by ref, Create may fill the given instance or replace
            // the reference. If the replacement is not an AppReqExtConfirm, the cast in the next
            // statement throws InvalidCastException.
            Define.Create(ref ConfirmData);

            //Confirm
            ReqConfirm ConfirmParam = new ConfirmParameter().ToReqSdkIF((AppReqExtConfirm)ConfirmData);
            m_ReqConfirm = ConfirmParam;

            // All three of these objects must be filled before either conversion below.
            // SetApplicationParameter reads all three, and ChangeApplicationDetailsParameter
            // reuses the same details and custom control objects without filling them again.
            object SetApplicationWebData = new AppReqExtSetApplication();
            Define.Create(ref SetApplicationWebData);
            object SetApplicationDetailWebData = new AppReqExtSetApplicationDetails();
            Define.Create(ref SetApplicationDetailWebData);
            object SetCustomControlWebData = new AppReqExtSetCustomControl();
            Define.Create(ref SetCustomControlWebData);
            //SetApplication
            SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration SetApplicationParam = new SetApplicationParameter().ToReqSdkIF(
                (AppReqExtSetApplication)SetApplicationWebData, (AppReqExtSetApplicationDetails)SetApplicationDetailWebData, (AppReqExtSetCustomControl)SetCustomControlWebData);
            // The request built from these three sources is stored in
            // m_ReqApplicationRegistration, not in a field named after SetApplication.
            m_ReqApplicationRegistration = SetApplicationParam;

            //SetApplicationDetails
            SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS.ReqSetApplicationDetails chadd = new ChangeApplicationDetailsParameter().ToReqSdkIF(
                (AppReqExtSetApplicationDetails)SetApplicationDetailWebData, (AppReqExtSetCustomControl)SetCustomControlWebData);
            // The details request type is written fully qualified from ReqSetApplicationDetailsNS,
            // while its converter is named ChangeApplicationDetailsParameter.
            m_ReqSetApplicationDetails = chadd;

            // From here on, each operation follows the same four steps: create an empty object,
            // let Create fill it, map it with its converter, and store the result in its m_Req
            // field. A new operation should follow the same steps, with the Create call placed
            // before the cast.
            object GetApplicationDetailsWebData = new AppReqExtGetApplicationDetails();
            Define.Create(ref GetApplicationDetailsWebData);
            //GetApplicationDetails
            ReqGetApplicationDetails GetApplicationDetails = new GetApplicationDetailsParameter().ToReqSdkIF(
                (AppReqExtGetApplicationDetails)GetApplicationDetailsWebData);
            m_ReqGetApplicationDetails = GetApplicationDetails;

            object DeleteApplicationWebData = new AppReqExtDeleteApplication();
            Define.Create(ref DeleteApplicationWebData);
            //DeleteApplication
            ReqDeleteApplication DeleteApplication = new DeleteApplicationParameter().ToReqSdkIF(
                (AppReqExtDeleteApplication)DeleteApplicationWebData);
            m_ReqDeleteApplication = DeleteApplication;

            object SetIconWebData = new AppReqExtSetIcon();
            Define.Create(ref SetIconWebData);
            //SetIcon
            ReqSetIcon SetIcon = new SetIconParameter().ToReqSdkIF(
                (AppReqExtSetIcon)SetIconWebData);
            m_ReqSetIcon = SetIcon;

            object GetIconWebData = new AppReqExtGetIcon();
            Define.Create(ref GetIconWebData);
            //GetIcon
            ReqGetIcon GetIcon = new GetIconParameter().ToReqSdkIF(
                (AppReqExtGetIcon)GetIconWebData);
            m_ReqGetIcon = GetIcon;

            object DeleteLanguageDataWebData = new AppReqExtDeleteLanguageData();
            Define.Create(ref DeleteLanguageDataWebData);
            //DeleteLanguageData
            ReqDeleteLanguageData DeleteLanguageData = new DeleteLanguageDataParameter().ToReqSdkIF(
                (AppReqExtDeleteLanguageData)DeleteLanguageDataWebData);
            m_ReqDeleteLanguageData = DeleteLanguageData;

            object GetLanguageDataWebData = new AppReqExtGetLanguageData();
            Define.Create(ref GetLanguageDataWebData);
            //GetLanguageData
            ReqGetLanguageData GetLanguageData = new GetLanguageDataParameter().ToReqSdkIF(
                (AppReqExtGetLanguageData)GetLanguageDataWebData);
            m_ReqGetLanguageData = GetLanguageData;

            // The delete, get and set language data operations each get their own object, so what
            // Create writes into one object never reaches another operation's converter.
            object SetLanguageDataWebData = new AppReqExtSetLanguageData();
            Define.Create(ref SetLanguageDataWebData);
            //SetLanguageData
            ReqSetLanguageData SetLanguageData = new SetLanguageDataParameter().ToReqSdkIF(
                (AppReqExtSetLanguageData)SetLanguageDataWebData);
            m_ReqSetLanguageData = SetLanguageData;

            object SetCustomApplicationSettingWebData = new AppReqExtSetCustomApplicationSetting();
            Define.Create(ref SetCustomApplicationSettingWebData);
            //SetCustomApplicationSetting
            ReqSetCustomApplicationSetting SetCustomApplicationSetting = new SetCustomApplicationSettingParameter().ToReqSdkIF(
                (AppReqExtSetCustomApplicationSetting)SetCustomApplicationSettingWebData);
            m_ReqSetCustomApplicationSetting = SetCustomApplicationSetting;

            object GetAccountMapWebData = new AppReqExtGetAccountMap();
            Define.Create(ref GetAccountMapWebData);
            //GetAccountMap
            ReqGetAccountMap GetAccountMap = new GetAccountMapParameter().ToReqSdkIF(
                (AppReqExtGetAccountMap)GetAccountMapWebData);
            m_ReqGetAccountMap = GetAccountMap;

            object GetAccountMapConfigurationWebData = new AppReqExtGetAccountMapConfiguration();
            Define.Create(ref GetAccountMapConfigurationWebData);
            //GetAccountMapConfiguration
            ReqGetAccountMapConfiguration GetAccountMapConfiguration = new GetAccountMapConfigurationParameter().ToReqSdkIF(
                (AppReqExtGetAccountMapConfiguration)GetAccountMapConfigurationWebData);
            m_ReqGetAccountMapConfiguration = GetAccountMapConfiguration;

            object GetDeviceSettingWebData = new AppReqExtGetDeviceSetting();
            Define.Create(ref GetDeviceSettingWebData);
            //GetDeviceSetting
            ReqGetDeviceSetting GetDeviceSetting = new GetDeviceSettingParameter().ToReqSdkIF(
                (AppReqExtGetDeviceSetting)GetDeviceSettingWebData);
            m_ReqGetDeviceSetting = GetDeviceSetting;

            // RebootSettingWebData is named differently from the other locals, but it holds an
            // AppReqExtReboot and goes through the same steps.
            object RebootSettingWebData = new AppReqExtReboot();
            Define.Create(ref RebootSettingWebData);
            //Reboot
            ReqReboot Reboot = new RebootParameter().ToReqSdkIF(
                (AppReqExtReboot)RebootSettingWebData);
            m_ReqReboot = Reboot;

            object SetAccountMapWebData = new AppReqExtSetAccountMap();
            Define.Create(ref SetAccountMapWebData);
            //SetAccountMap
            ReqSetAccountMap SetAccountMap = new SetAccountMapParameter().ToReqSdkIF(
                (AppReqExtSetAccountMap)SetAccountMapWebData);
            m_ReqSetAccountMap = SetAccountMap;

            object SetAccountMapConfigurationWebData = new AppReqExtSetAccountMapConfiguration();
            Define.Create(ref SetAccountMapConfigurationWebData);
            //SetAccountMapConfiguration
            ReqSetAccountMapConfiguration SetAccountMapConfiguration = new SetAccountMapConfigurationParameter().ToReqSdkIF(
                (AppReqExtSetAccountMapConfiguration)SetAccountMapConfigurationWebData);
            m_ReqSetAccountMapConfiguration = SetAccountMapConfiguration;

            object SetDeviceSettingWebData = new AppReqExtSetDeviceSetting();
            Define.Create(ref SetDeviceSettingWebData);
            //SetDeviceSetting
            ReqSetDeviceSetting SetDeviceSetting = new SetDeviceSettingParameter().ToReqSdkIF(
                (AppReqExtSetDeviceSetting)SetDeviceSettingWebData);
            // This is the last assignment; once it runs, every m_Req field set here holds a
            // request built from the same definition file.
            m_ReqSetDeviceSetting = SetDeviceSetting;
        }
    }
}
