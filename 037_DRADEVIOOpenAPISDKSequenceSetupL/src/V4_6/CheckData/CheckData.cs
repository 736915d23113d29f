/*
 * Builds, at construction, the OpenAPI request objects used as version 4.6.0 check data, and
 * stores them in the m_Req fields that CheckData inherits. One CreateDefineItem, bound to the WSDL
 * ID, the folder and the define file, fills one empty 4.6 application request per operation. A
 * V4_6 converter then maps each filled request onto the matching OpenAPI request type. Each
 * operation's steps sit in their own brace block, so the local name appReqSDK can be reused.
 * Nothing is deferred: any exception while filling or converting ends construction, so no partly
 * built CheckData is returned.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.CheckData
{
    /// <summary>
    /// Create check data application class version 4.6.0
    /// </summary>
    class CheckData : CheckDataManager
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="folderPath">Check data folder</param>
        /// <param name="wsdlID">WSDL ID</param>
        /// <param name="defineFileName">Define file name</param>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // folderPath and wsdlID are checked before CreateDefineItem is constructed, so a null
            // in either is reported through SDKLibraryArgumentNullException with the argument's
            // name.
            if (folderPath is null)
            {
                throw new SDKLibraryArgumentNullException("folderPath");
            }
            if (wsdlID is null)
            {
                throw new SDKLibraryArgumentNullException("wsdlID");
            }

            // CreateDefineItem takes the WSDL ID first and the folder second, the reverse of this
            // constructor's parameter order; both are strings, so swapping them would still
            // compile. defineFileName is passed on exactly as received, with no null check of its
            // own.
            var item = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);

            //Confirm
            {
                // The request is declared as object because item.Create receives it by ref, and a
                // C# ref argument must match the parameter type exactly; a variable typed as the
                // concrete request class would not compile here.
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtConfirmNS.AppReqExtConfirm();

                // Passing by ref lets Create fill the instance or put a different one into the
                // variable, which is why the later cast reads the variable rather than a
                // separately kept reference.
                item.Create(ref appReqSDK);

                // The cast back to the concrete 4.6 type throws InvalidCastException if Create
                // left an object of another type in the variable. The converter returns a new
                // OpenAPI request, which is stored in the inherited field.
                m_ReqConfirm = new V4_6.Convert.ConfirmParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtConfirmNS.AppReqExtConfirm)appReqSDK);
            }
            //SetApplication
            {
                // Registration needs three application requests: the application, its details and
                // its custom control. Each is filled from the same define item before either
                // conversion below runs.
                object appReqSetApplicationSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                object appReqSetApplicationDetailsSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                object appReqSetCustomControlSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                item.Create(ref appReqSetApplicationSDK);
                item.Create(ref appReqSetApplicationDetailsSDK);
                item.Create(ref appReqSetCustomControlSDK);

                // The registration request is built from all three filled objects, while the
                // change-details request on the next line reuses only the details and
                // custom-control objects. Both requests therefore come from one set of define
                // values.
                m_ReqApplicationRegistration = new V4_6.Convert.SetApplicationParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication)appReqSetApplicationSDK, (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)appReqSetApplicationDetailsSDK, (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)appReqSetCustomControlSDK);
                m_ReqSetApplicationDetails = new V4_6.Convert.ChangeApplicationDetailsParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)appReqSetApplicationDetailsSDK, (DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)appReqSetCustomControlSDK);
            }
            //GetApplicationDetails
            {
                // From here on each block repeats one pattern with a single application request:
                // create it empty, fill it through item.Create, cast it back, convert it, store
                // the result.
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

                item.Create(ref appReqSDK);

                m_ReqGetApplicationDetails = new V4_6.Convert.GetApplicationDetailsParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails)appReqSDK);
            }
            //DeleteApplication
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

                item.Create(ref appReqSDK);

                m_ReqDeleteApplication = new V4_6.Convert.DeleteApplicationParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication)appReqSDK);
            }
            //SetIcon
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon();

                item.Create(ref appReqSDK);

                m_ReqSetIcon = new V4_6.Convert.SetIconParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon)appReqSDK);
            }
            //GetIcon
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon();

                item.Create(ref appReqSDK);

                // The V4_6 GetIconParameter is used here, not the 4.5 class of the same name. Each
                // version has its own namespace, and its converter accepts only that version's
                // application request type.
                m_ReqGetIcon = new V4_6.Convert.GetIconParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon)appReqSDK);
            }
            //DeleteLanguageData
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

                item.Create(ref appReqSDK);

                m_ReqDeleteLanguageData = new V4_6.Convert.DeleteLanguageDataParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData)appReqSDK);
            }
            //GetLanguageData
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();

                item.Create(ref appReqSDK);

                m_ReqGetLanguageData = new V4_6.Convert.GetLanguageDataParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData)appReqSDK);
            }
            //SetLanguageData
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();

                item.Create(ref appReqSDK);

                m_ReqSetLanguageData = new V4_6.Convert.SetLanguageDataParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData)appReqSDK);
            }
            //SetCustomApplicationSetting
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

                item.Create(ref appReqSDK);

                m_ReqSetCustomApplicationSetting = new V4_6.Convert.SetCustomApplicationSettingParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting)appReqSDK);
            }
            //GetCustomApplicationSetting
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

                item.Create(ref appReqSDK);

                m_ReqGetCustomApplicationSetting = new V4_6.Convert.GetCustomApplicationSettingParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting)appReqSDK);
            }
            //GetAccountMap
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

                item.Create(ref appReqSDK);

                m_ReqGetAccountMap = new V4_6.Convert.GetAccountMapParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap)appReqSDK);
            }
            //GetAccountMapConfiguration
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

                item.Create(ref appReqSDK);

                // The shown V4_6 GetAccountMapConfigurationParameter copies only
                // ApplicationRegistration through CopyValue.CopyTo. Any other property of
                // ReqGetAccountMapConfiguration keeps whatever value its constructor gives it.
                m_ReqGetAccountMapConfiguration = new V4_6.Convert.GetAccountMapConfigurationParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration)appReqSDK);
            }
            //GetDeviceSetting
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();

                item.Create(ref appReqSDK);

                m_ReqGetDeviceSetting = new V4_6.Convert.GetDeviceSettingParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting)appReqSDK);
            }
            //Reboot
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtRebootNS.AppReqExtReboot();

                item.Create(ref appReqSDK);

                // Reboot is converted like the blocks before it. A new converter instance is
                // created for this single call and then dropped.
                m_ReqReboot = new V4_6.Convert.RebootParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtRebootNS.AppReqExtReboot)appReqSDK);
            }
            //SetAccountMap
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

                item.Create(ref appReqSDK);

                m_ReqSetAccountMap = new V4_6.Convert.SetAccountMapParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap)appReqSDK);
            }
            //SetAccountMapConfiguration
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();

                item.Create(ref appReqSDK);

                m_ReqSetAccountMapConfiguration = new V4_6.Convert.SetAccountMapConfigurationParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration)appReqSDK);
            }
            //SetDeviceSetting
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();

                item.Create(ref appReqSDK);

                m_ReqSetDeviceSetting = new V4_6.Convert.SetDeviceSettingParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting)appReqSDK);
            }
            //SetCertificate
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate();

                item.Create(ref appReqSDK);

                // This converter and the next two are called as static methods, with no instance
                // created, unlike the instance converters used elsewhere in this constructor.
                m_ReqSetCertificate = V4_6.Convert.SetCertificateParameter.ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate)appReqSDK);
            }
            //SetRemoteSetup
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup();

                item.Create(ref appReqSDK);

                // Same static call form as SetCertificate. The method is named directly on
                // SetRemoteSetupParameter, so no constructor runs.
                m_ReqSetRemoteSetup = V4_6.Convert.SetRemoteSetupParameter.ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup)appReqSDK);
            }
            //SetRemoteBrowserSetup
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup();

                item.Create(ref appReqSDK);

                // The shown SetRemoteBrowserSetupParameter has a private constructor and builds
                // its mapping table on each call. It copies only WebBrowserSetting into a new
                // ReqSetRemoteBrowserSetup, so other settings on the application request do not
                // reach the OpenAPI request.
                m_ReqSetRemoteBrowserSetup = V4_6.Convert.SetRemoteBrowserSetupParameter.ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup)appReqSDK);
            }
            //SetConfigFile
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile();

                item.Create(ref appReqSDK);

                // Instance converters resume here. In the shown instance converters, the only
                // state is a fixed mapping table set in the constructor, so a fresh instance per
                // call gives the same result as a shared one.
                m_ReqSetConfigFile = new V4_6.Convert.SetConfigFileParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile)appReqSDK);
            }
            //DeleteBrowserCertificate
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();

                item.Create(ref appReqSDK);

                // The DeleteBrowserCertificate request is converted with the 4.6 converter for
                // this version's application request type. Converters of the same name in other
                // version namespaces cannot take this object.
                m_ReqDeleteBrowserCertificate = new V4_6.Convert.DeleteBrowserCertificateParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate)appReqSDK);
            }
            //GetBrowserCertificateList
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();

                item.Create(ref appReqSDK);

                m_ReqGetBrowserCertificateList = new V4_6.Convert.GetBrowserCertificateListParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList)appReqSDK);
            }
            //SetBrowserCertificate
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();

                item.Create(ref appReqSDK);

                // SetBrowserCertificate uses the 4.6 application request filled from the define
                // data. Properties not listed in the converter's mapping table are not carried
                // over.
                m_ReqSetBrowserCertificate = new V4_6.Convert.SetBrowserCertificateParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate)appReqSDK);
            }
            //SetBrowserApplicationCertificate
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();

                item.Create(ref appReqSDK);

                m_ReqSetBrowserApplicationCertificate = new V4_6.Convert.SetBrowserApplicationCertificateParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate)appReqSDK);
            }
            //GetBrowserApplicationCertificate
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();

                item.Create(ref appReqSDK);

                // GetBrowserApplicationCertificate follows the same fill-then-convert order. The
                // filled application request serves only as input to this one conversion and is
                // then released when the block ends.
                m_ReqGetBrowserApplicationCertificate = new V4_6.Convert.GetBrowserApplicationCertificateParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate)appReqSDK);
            }
            //DeleteIcon
            {
                object appReqSDK = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();

                item.Create(ref appReqSDK);

                // DeleteIcon is the last request built. Adding another operation means adding a
                // block like this one, together with a matching inherited field and a V4_6
                // converter class.
                m_ReqDeleteIcon = new V4_6.Convert.DeleteIconParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon)appReqSDK);
            }
        }
    }
}
