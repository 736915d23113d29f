/*
 * Fills, in its constructor, the SDK-side request definitions for the 3.7 message library that
 * this checker keeps. For each request it creates an empty 3.7 message object and lets one
 * CreateDefineItem populate it from the definition source chosen by folder, WSDL id and file name.
 * It then passes the message to a matching converter whose ToReqSdkIF result is stored in a
 * request field. The steps run strictly in the written order, and each field is assigned exactly
 * once per construction.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtDeleteBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.CheckData
{
    /// <summary>
    /// The class declares no fields of its own. Every m_Req field assigned below must come from the
    /// CheckDataManager base, and this class only fills them.
    /// </summary>
    class CheckData:CheckDataManager
    {
        /// <summary>
        /// Throws SDKLibraryArgumentNullException, naming the parameter, when folderPath or wsdlID
        /// is null, before any definition is read. defineFileName is not checked here and goes to
        /// CreateDefineItem exactly as given.
        /// </summary>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            if (folderPath == null) { throw new SDKLibraryArgumentNullException("folderPath"); }
            if (wsdlID == null) { throw new SDKLibraryArgumentNullException("wsdlID"); }


            // One CreateDefineItem is built from the three arguments and reused for every Create
            // call below. All request definitions therefore come from the same folder, WSDL id and
            // file name.
            CreateDefineItem c = new CreateDefineItem(wsdlID, folderPath, defineFileName);

            // Each raw message is held in a local typed as object because C# only lets a variable
            // of exactly type object be passed to a ref object parameter. Create works on it
            // through that reference. The later cast back to the concrete type throws
            // InvalidCastException if another type is left in the variable.
            object RawReqConfirm = new AppReqExtConfirm();
            c.Create(ref RawReqConfirm);
            ConfirmParameter conf_convert = new ConfirmParameter();

            // Confirm uses an instance of its converter created just above. The same create, fill,
            // convert and assign sequence repeats for each later request.
            m_ReqConfirm = conf_convert.ToReqSdkIF((AppReqExtConfirm)RawReqConfirm);

            // The SetApplication, SetApplicationDetails and SetCustomControl messages are all
            // created and filled before any of them is converted. The registration conversion
            // needs all three, and the details conversion reuses the last two.
            object RawReqSetApplication = new AppReqExtSetApplication();
            c.Create(ref RawReqSetApplication);

            object RawReqSetApplicationDetails = new AppReqExtSetApplicationDetails();
            c.Create(ref RawReqSetApplicationDetails);

            object RawReqSetCustomControl = new AppReqExtSetCustomControl();
            c.Create(ref RawReqSetCustomControl);

            SetApplicationParameter SetApplication_convert = new SetApplicationParameter();
            // m_ReqApplicationRegistration is derived from three raw messages at once, passed in
            // the order application, details, custom control. Swapping the casts would fail at run
            // time, since each argument is cast to its own type.
            m_ReqApplicationRegistration = SetApplication_convert.ToReqSdkIF((AppReqExtSetApplication)RawReqSetApplication,
                 (AppReqExtSetApplicationDetails)RawReqSetApplicationDetails, (AppReqExtSetCustomControl)RawReqSetCustomControl);

            ChangeApplicationDetailsParameter ChangeApplication_convert = new ChangeApplicationDetailsParameter();
            // The same details and custom-control instances filled above are passed again rather
            // than recreated. Create therefore runs once for each of them, and both converted
            // results draw on that single fill.
            m_ReqSetApplicationDetails = ChangeApplication_convert.ToReqSdkIF((AppReqExtSetApplicationDetails)RawReqSetApplicationDetails,
                (AppReqExtSetCustomControl)RawReqSetCustomControl);

            // From here on, each request follows one four-step pattern: a new empty message,
            // Create, a converter, then the field assignment. Adding a request means repeating
            // those steps with its own message type, converter and field.
            object RawAppReqExtGetApplicationDetails = new AppReqExtGetApplicationDetails();
            c.Create(ref RawAppReqExtGetApplicationDetails);
            GetApplicationDetailsParameter GetApplicationDetails_convert = new GetApplicationDetailsParameter();
            m_ReqGetApplicationDetails = GetApplicationDetails_convert.ToReqSdkIF(
                (AppReqExtGetApplicationDetails)RawAppReqExtGetApplicationDetails);

            // Delete, icon and language requests each get their own converter instance, which is
            // used for one call and not kept.
            object RawReqDeleteApplication = new AppReqExtDeleteApplication();
            c.Create(ref RawReqDeleteApplication);

            DeleteApplicationParameter Delete_convert = new DeleteApplicationParameter();
            m_ReqDeleteApplication = Delete_convert.ToReqSdkIF((AppReqExtDeleteApplication)RawReqDeleteApplication);

            object RawReqSetIcon = new AppReqExtSetIcon();
            c.Create(ref RawReqSetIcon);

            SetIconParameter SetIcon_convert = new SetIconParameter();
            m_ReqSetIcon = SetIcon_convert.ToReqSdkIF((AppReqExtSetIcon)RawReqSetIcon);

            object RawReqGetIcon = new AppReqExtGetIcon();
            c.Create(ref RawReqGetIcon);

            GetIconParameter GetIcon_convert = new GetIconParameter();
            m_ReqGetIcon = GetIcon_convert.ToReqSdkIF((AppReqExtGetIcon)RawReqGetIcon);
            
            object RawReqDeleteLanguage = new AppReqExtDeleteLanguageData();
            c.Create(ref RawReqDeleteLanguage);

            DeleteLanguageDataParameter DeleteLanguageData_convert = new DeleteLanguageDataParameter();
            m_ReqDeleteLanguageData = DeleteLanguageData_convert.ToReqSdkIF((AppReqExtDeleteLanguageData)RawReqDeleteLanguage);

            object RawReqGetLanguageData = new AppReqExtGetLanguageData();
            c.Create(ref RawReqGetLanguageData);
            GetLanguageDataParameter GetLanguageData_convert = new GetLanguageDataParameter();
            m_ReqGetLanguageData = GetLanguageData_convert.ToReqSdkIF((AppReqExtGetLanguageData)RawReqGetLanguageData);

            object RawReqSetLanguageData = new AppReqExtSetLanguageData();
            c.Create(ref RawReqSetLanguageData);
            SetLanguageDataParameter SetLanguageData_convert = new SetLanguageDataParameter();
            m_ReqSetLanguageData = SetLanguageData_convert.ToReqSdkIF((AppReqExtSetLanguageData)RawReqSetLanguageData);

            object RawReqSetCustomAppSettingData = new AppReqExtSetCustomApplicationSetting();
            c.Create(ref RawReqSetCustomAppSettingData);

            SetCustomApplicationSettingParameter SetCustomData_convert = new SetCustomApplicationSettingParameter();
            m_ReqSetCustomApplicationSetting = SetCustomData_convert.ToReqSdkIF((AppReqExtSetCustomApplicationSetting)RawReqSetCustomAppSettingData);

            // GetAccountMap, GetAccountMapConfiguration and GetDeviceSetting are converted one
            // after another, each from its own freshly created message.
            object RawReqGetAccountMap = new AppReqExtGetAccountMap();
            c.Create(ref RawReqGetAccountMap);
            GetAccountMapParameter GetAccountMapParameter_convert = new GetAccountMapParameter();
            m_ReqGetAccountMap = GetAccountMapParameter_convert.ToReqSdkIF((AppReqExtGetAccountMap)RawReqGetAccountMap);

            object RawReqGetAccountMapConfiguration = new AppReqExtGetAccountMapConfiguration();
            c.Create(ref RawReqGetAccountMapConfiguration);
            GetAccountMapConfigurationParameter GetAccountMapConfigurationParameter_convert = new GetAccountMapConfigurationParameter();
            m_ReqGetAccountMapConfiguration = GetAccountMapConfigurationParameter_convert.ToReqSdkIF((AppReqExtGetAccountMapConfiguration)RawReqGetAccountMapConfiguration);

            object RawReqGetDeviceSettingData = new AppReqExtGetDeviceSetting();
            c.Create(ref RawReqGetDeviceSettingData);
            // Despite its local name, this converter is a GetDeviceSettingParameter, and its
            // result goes to m_ReqGetDeviceSetting.
            GetDeviceSettingParameter GetAccountMapParameter_convert3 = new GetDeviceSettingParameter();
            m_ReqGetDeviceSetting = GetAccountMapParameter_convert3.ToReqSdkIF((AppReqExtGetDeviceSetting)RawReqGetDeviceSettingData);

            // Reboot follows the same pattern and takes its definition from the shared
            // CreateDefineItem.
            object RawReqReboot = new AppReqExtReboot();
            c.Create(ref RawReqReboot);

            RebootParameter Reboot_convert = new RebootParameter();
            m_ReqReboot = Reboot_convert.ToReqSdkIF((AppReqExtReboot)RawReqReboot);
            
            // SetAccountMapParameter class
            object RawReqSetAccountMap = new AppReqExtSetAccountMap();
            // SetAccountMap, SetAccountMapConfiguration and SetDeviceSetting each get a new raw
            // message rather than reusing the matching Get message filled earlier.
            c.Create(ref RawReqSetAccountMap);

            SetAccountMapParameter SetAccountMap_convert = new SetAccountMapParameter();
            m_ReqSetAccountMap = SetAccountMap_convert.ToReqSdkIF((AppReqExtSetAccountMap)RawReqSetAccountMap);
            
            // SetAccountMapConfigurationParameter Class
            object RawReqSAccountConfiguration = new AppReqExtSetAccountMapConfiguration();
            c.Create(ref RawReqSAccountConfiguration);
            SetAccountMapConfigurationParameter SetAccountConfiguration_convert = new SetAccountMapConfigurationParameter();
            m_ReqSetAccountMapConfiguration = SetAccountConfiguration_convert.ToReqSdkIF((AppReqExtSetAccountMapConfiguration)RawReqSAccountConfiguration);

            // SetDeviceSettingParameter Class
            object RawReqSetDeviceSetting = new AppReqExtSetDeviceSetting();
            c.Create(ref RawReqSetDeviceSetting);
            SetDeviceSettingParameter SetDeviceSettingParameter_convert = new SetDeviceSettingParameter();
            m_ReqSetDeviceSetting = SetDeviceSettingParameter_convert.ToReqSdkIF((AppReqExtSetDeviceSetting)RawReqSetDeviceSetting);

            // SetCertificateParameter Class
            object RawReqSetCertificate = new AppReqExtSetCertificate();
            c.Create(ref RawReqSetCertificate);
            // SetCertificateParameter and SetRemoteSetupParameter are called through static
            // ToReqSdkIF methods, so no converter object is created for them.
            m_ReqSetCertificate = SetCertificateParameter.ToReqSdkIF((AppReqExtSetCertificate)RawReqSetCertificate);

            // SetRemoteSetup Class
            object RawReqSetRemoteSetup = new AppReqExtSetRemoteSetup();
            c.Create(ref RawReqSetRemoteSetup);
            m_ReqSetRemoteSetup = SetRemoteSetupParameter.ToReqSdkIF((AppReqExtSetRemoteSetup)RawReqSetRemoteSetup);

            // DeleteBrowserCertificateParameter Class
            object RawReqDeleteBrowserCertificateParameter = new AppReqExtDeleteBrowserCertificate();
            c.Create(ref RawReqDeleteBrowserCertificateParameter);
            // The browser certificate converters are constructed inline for a single call, and the
            // instance is not kept after its result is stored.
            m_ReqDeleteBrowserCertificate = new DeleteBrowserCertificateParameter().ToReqSdkIF((AppReqExtDeleteBrowserCertificate)RawReqDeleteBrowserCertificateParameter);

            // GetBrowserCertificateListParameter Class
            object RawReqGetBrowserCertificateList = new AppReqExtGetBrowserCertificateList();
            c.Create(ref RawReqGetBrowserCertificateList);
            m_ReqGetBrowserCertificateList = new GetBrowserCertificateListParameter().ToReqSdkIF((AppReqExtGetBrowserCertificateList)RawReqGetBrowserCertificateList);

            // SetBrowserCertificateParameter Class
            object RawReqSetBrowserCertificate = new AppReqExtSetBrowserCertificate();
            c.Create(ref RawReqSetBrowserCertificate);
            m_ReqSetBrowserCertificate = new SetBrowserCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserCertificate)RawReqSetBrowserCertificate);

            // SetBrowserApplicationCertificateParameter Class
            object RawReqSetBrowserApplicationCertificate = new AppReqExtSetBrowserApplicationCertificate();
            c.Create(ref RawReqSetBrowserApplicationCertificate);
            m_ReqSetBrowserApplicationCertificate = new SetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtSetBrowserApplicationCertificate)RawReqSetBrowserApplicationCertificate);

            // GetBrowserApplicationCertificateParameter Class
            object RawReqGetBrowserApplicationCertificate = new AppReqExtGetBrowserApplicationCertificate();
            c.Create(ref RawReqGetBrowserApplicationCertificate);
            // This is the last conversion. An exception from any Create, cast or ToReqSdkIF call
            // in this constructor propagates out of it, so the caller never receives a CheckData
            // with only some fields assigned.
            m_ReqGetBrowserApplicationCertificate = new GetBrowserApplicationCertificateParameter().ToReqSdkIF((AppReqExtGetBrowserApplicationCertificate)RawReqGetBrowserApplicationCertificate);

        }
    }
}
