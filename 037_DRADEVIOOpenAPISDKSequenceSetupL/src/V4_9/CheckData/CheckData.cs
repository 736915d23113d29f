/*
 * Loads request definitions for one device folder and version, and converts each into the request
 * object the sequence layer stores. The constructor checks the path and version arguments and
 * builds one define-item creator from them. For each operation it then makes an empty app-side
 * extension object, lets Create fill it through a ref argument, casts it back, and passes it to
 * that operation's parameter converter. The results land in inherited m_Req fields, and an
 * exception in any step aborts construction. The SetApplication inputs are reused by
 * ChangeApplicationDetails, so those two steps must stay in that order.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

using SCFunction = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Function;
using SCCreateDefineItem = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.CheckData.CreateDefineItem;
using CMCreateDefineItem = DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.CreateDefineItem;

using RQExtConfirmData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtConfirmNS;
using SCSubConfirmParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.ConfirmParameter;

using RQExtSetApplicationData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetApplicationNS;
using RQExtSetApplicationDetailsData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetApplicationDetailsNS;
using RQExtSetCustomControlData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetCustomControlNS;
using SCSubSetApplicationParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetApplicationParameter;

using SCSubChangeApplicationDetailsParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.ChangeApplicationDetailsParameter;

using RQExtGetApplicationDetailsData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetApplicationDetailsNS;
using SCSubGetApplicationDetailsParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.GetApplicationDetailsParameter;

using RQExtDeleteApplicationData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtDeleteApplicationNS;
using SCSubDeleteApplicationParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.DeleteApplicationParameter;

using RQExtSetIconData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetIconNS;
using SCSubSetIconParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetIconParameter;

using RQExtGetIconData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetIconNS;
using SCSubGetIconParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.GetIconParameter;

using RQExtDeleteLanguageDataData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtDeleteLanguageDataNS;
using SCSubDeleteLanguageDataParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.DeleteLanguageDataParameter;

using RQExtGetLanguageDataData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetLanguageDataNS;
using SCSubGetLanguageDataParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.GetLanguageDataParameter;

using RQExtSetLanguageDataData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetLanguageDataNS;
using SCSubSetLanguageDataParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetLanguageDataParameter;

using RQExtSetCustomApplicationSettingData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetCustomApplicationSettingNS;
using SCSubSetCustomApplicationSettingParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetCustomApplicationSettingParameter;

using RQExtGetCustomApplicationSettingData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetCustomApplicationSettingNS;
using SCSubGetCustomApplicationSettingParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.GetCustomApplicationSettingParameter;

using RQExtGetAccountMapData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetAccountMapNS;
using SCSubGetAccountMapParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.GetAccountMapParameter;

using RQExtGetAccountMapHttpData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetAccountMapConfigurationNS;
using SCSubGetAccountMapConfigurationParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.GetAccountMapConfigurationParameter;

using RQExtGetDeviceSettingData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetDeviceSettingNS;
using SCSubGetDeviceSettingParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.GetDeviceSettingParameter;

using RQExtSetRebootData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtRebootNS;
using SCSubRebootParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.RebootParameter;

using RQExtSetAccountMapData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetAccountMapNS;
using SCSubSetAccountMapParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetAccountMapParameter;

using RQExtSetAccountMapHttpData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetAccountMapConfigurationNS;
using SCSubSetAccountMapConfigurationParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetAccountMapConfigurationParameter;

using RQExtSetDeviceSettingData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetDeviceSettingNS;
using SCSubSetDeviceSettingParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetDeviceSettingParameter;

using RQExtSetCertificateHttpData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetCertificateNS;
using SCSubSetCertificateParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetCertificateParameter;

using RQExtSetRemoteSetupData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetRemoteSetupNS;
using SCSubSetRemoteSetupParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetRemoteSetupParameter;

using RQExtSetRemoteBrowserSetupData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetRemoteBrowserSetupNS;
using SCSubSetRemoteBrowserSetupParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetRemoteBrowserSetupParameter;

using RQExtSetConfigFileData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetConfigFileNS;
using SCSubSetConfigFileParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetConfigFileParameter;

using RQExtActivateBrowserData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtActivateBrowserNS;
using SCSubActivateBrowserParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.ActivateBrowserParameter;

using RQExtDeleteBrowserCertificateData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtDeleteBrowserCertificateNS;
using SCSubDeleteBrowserCertificateParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.DeleteBrowserCertificateParameter;

using RQExtGetBrowserCertificateListData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetBrowserCertificateListNS;
using SCSubGetBrowserCertificateListParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.GetBrowserCertificateListParameter;

using RQExtSetBrowserCertificateData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetBrowserCertificateNS;
using SCSubSetBrowserCertificateParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetBrowserCertificateParameter;

using RQExtSetBrowserApplicationCertificateData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetBrowserApplicationCertificateNS;
using SCSubSetBrowserApplicationCertificateParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.SetBrowserApplicationCertificateParameter;

using RQExtGetBrowserApplicationCertificateData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtGetBrowserApplicationCertificateNS;
using SCSubGetBrowserApplicationCertificateParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.GetBrowserApplicationCertificateParameter;

using RQExtDeleteIconData = DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtDeleteIconNS;
using SCSubDeleteIconParameter = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert.DeleteIconParameter;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.CheckData
{
    /// <summary>
    /// Declares no fields of its own: every m_Req field it assigns comes from CheckDataManager, and
    /// all its work happens in the constructor.
    /// </summary>
    internal class CheckData : CheckDataManager
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="folderPath">機種ディレクトリへのパス</param>
        /// <param name="wsdlID">バージョン情報</param>
        /// <param name="defineFileName">定義ファイル名</param>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // Arguments are checked in order, so when folderPath and wsdlID are both null the
            // exception names folderPath; defineFileName is not checked here and reaches the
            // creator as given.
            if (folderPath == null)
            {
                throw new SDKLibraryArgumentNullException("folderPath");
            }
            if (wsdlID == null)
            {
                throw new SDKLibraryArgumentNullException("wsdlID");
            }

            // One creator, typed as the common base but built as the 4.9 variant, serves every
            // Create call below, so all definitions come from the same folder, version and define
            // file.
            CMCreateDefineItem objCreateDefine = new SCCreateDefineItem(wsdlID, folderPath, defineFileName );

            // Confirm
            object objDefineData = new RQExtConfirmData.AppReqExtConfirm();
            // Create takes the object by ref, so it may fill the fresh instance or replace it; the
            // cast on the next line throws InvalidCastException if what comes back is not an
            // AppReqExtConfirm.
            objCreateDefine.Create(ref objDefineData);
            // A new converter is built for this one call and is not stored; only its ToReqSdkIF
            // result is kept.
            this.m_ReqConfirm = new SCSubConfirmParameter().ToReqSdkIF((RQExtConfirmData.AppReqExtConfirm)objDefineData);

            // SetApplication
            objDefineData = new RQExtSetApplicationData.AppReqExtSetApplication();
            // objDefineData is reassigned to a fresh instance before each Create, so values loaded
            // for one operation never carry into the next.
            objCreateDefine.Create(ref objDefineData);
            // The details and custom-control objects get their own variables rather than
            // objDefineData because the ChangeApplicationDetails step reuses them after
            // objDefineData has been overwritten.
            object objSetApplicationDetails = new RQExtSetApplicationDetailsData.AppReqExtSetApplicationDetails();
            objCreateDefine.Create(ref objSetApplicationDetails);
            object objSetCustomControl = new RQExtSetCustomControlData.AppReqExtSetCustomControl();
            objCreateDefine.Create(ref objSetCustomControl);
            // This converter merges three define objects into one registration request: the base
            // application data, the details and the custom control. The same details and
            // custom-control objects are then passed unchanged to the ChangeApplicationDetails
            // converter, so both requests come from a single load, and that step must stay after
            // this one.
            this.m_ReqApplicationRegistration = new SCSubSetApplicationParameter().ToReqSdkIF(
                (RQExtSetApplicationData.AppReqExtSetApplication)objDefineData,
                (RQExtSetApplicationDetailsData.AppReqExtSetApplicationDetails)objSetApplicationDetails,
                (RQExtSetCustomControlData.AppReqExtSetCustomControl)objSetCustomControl);

            // ChangeApplicationDetails
            this.m_ReqSetApplicationDetails = new SCSubChangeApplicationDetailsParameter().ToReqSdkIF(
                (RQExtSetApplicationDetailsData.AppReqExtSetApplicationDetails)objSetApplicationDetails,
                (RQExtSetCustomControlData.AppReqExtSetCustomControl)objSetCustomControl);

            // GetApplicationDetails
            objDefineData = new RQExtGetApplicationDetailsData.AppReqExtGetApplicationDetails();
            // From here on, most operations follow a single-object pattern: create a fresh
            // instance, call Create by ref, cast it, convert it and store the result.
            objCreateDefine.Create(ref objDefineData);
            // The cast is needed because objDefineData is typed object to match Create's ref
            // parameter, while each converter's parameter is the concrete define type.
            this.m_ReqGetApplicationDetails = new SCSubGetApplicationDetailsParameter().ToReqSdkIF((RQExtGetApplicationDetailsData.AppReqExtGetApplicationDetails)objDefineData);

            // DeleteApplication
            objDefineData = new RQExtDeleteApplicationData.AppReqExtDeleteApplication();
            objCreateDefine.Create(ref objDefineData);
            this.m_ReqDeleteApplication = new SCSubDeleteApplicationParameter().ToReqSdkIF((RQExtDeleteApplicationData.AppReqExtDeleteApplication)objDefineData);

            // SetIcon
            objDefineData = new RQExtSetIconData.AppReqExtSetIcon();
            objCreateDefine.Create(ref objDefineData);
            this.m_ReqSetIcon = new SCSubSetIconParameter().ToReqSdkIF((RQExtSetIconData.AppReqExtSetIcon)objDefineData);

            // GetIcon
            objDefineData = new RQExtGetIconData.AppReqExtGetIcon();
            objCreateDefine.Create(ref objDefineData);
            // SetIcon and GetIcon each load their own define type into separate objects, so the
            // two requests are built independently of each other.
            this.m_ReqGetIcon = new SCSubGetIconParameter().ToReqSdkIF((RQExtGetIconData.AppReqExtGetIcon)objDefineData);

            // DeleteLanguageData
            objDefineData = new RQExtDeleteLanguageDataData.AppReqExtDeleteLanguageData();
            objCreateDefine.Create(ref objDefineData);
            // The alias resolves to the V4_9 DeleteLanguageDataParameter rather than the V4_8
            // class of the same name, and it takes the MessageSetup4_9 define type.
            this.m_ReqDeleteLanguageData = new SCSubDeleteLanguageDataParameter().ToReqSdkIF((RQExtDeleteLanguageDataData.AppReqExtDeleteLanguageData)objDefineData);

            // GetLanguageData
            objDefineData = new RQExtGetLanguageDataData.AppReqExtGetLanguageData();
            objCreateDefine.Create(ref objDefineData);
            this.m_ReqGetLanguageData = new SCSubGetLanguageDataParameter().ToReqSdkIF((RQExtGetLanguageDataData.AppReqExtGetLanguageData)objDefineData);

            // SetLanguageData
            objDefineData = new RQExtSetLanguageDataData.AppReqExtSetLanguageData();
            objCreateDefine.Create(ref objDefineData);
            this.m_ReqSetLanguageData = new SCSubSetLanguageDataParameter().ToReqSdkIF((RQExtSetLanguageDataData.AppReqExtSetLanguageData)objDefineData);

            // SetCustomApplicationSetting
            objDefineData = new RQExtSetCustomApplicationSettingData.AppReqExtSetCustomApplicationSetting();
            objCreateDefine.Create(ref objDefineData);
            // The custom application settings also come as a Set and Get pair, each converted from
            // its own freshly created define object.
            this.m_ReqSetCustomApplicationSetting = new SCSubSetCustomApplicationSettingParameter().ToReqSdkIF((RQExtSetCustomApplicationSettingData.AppReqExtSetCustomApplicationSetting)objDefineData);

            // GetCustomApplicationSetting
            objDefineData = new RQExtGetCustomApplicationSettingData.AppReqExtGetCustomApplicationSetting();
            objCreateDefine.Create(ref objDefineData);
            this.m_ReqGetCustomApplicationSetting = new SCSubGetCustomApplicationSettingParameter().ToReqSdkIF((RQExtGetCustomApplicationSettingData.AppReqExtGetCustomApplicationSetting)objDefineData);

            // GetAccountMap
            objDefineData = new RQExtGetAccountMapData.AppReqExtGetAccountMap();
            objCreateDefine.Create(ref objDefineData);
            this.m_ReqGetAccountMap = new SCSubGetAccountMapParameter().ToReqSdkIF((RQExtGetAccountMapData.AppReqExtGetAccountMap)objDefineData);

            // GetAccountMapConfiguration
            objDefineData = new RQExtGetAccountMapHttpData.AppReqExtGetAccountMapConfiguration();
            objCreateDefine.Create(ref objDefineData);
            // Despite the alias name, the object created and cast here is
            // AppReqExtGetAccountMapConfiguration; the namespace the alias points to fixes the
            // type.
            this.m_ReqGetAccountMapConfiguration = new SCSubGetAccountMapConfigurationParameter().ToReqSdkIF((RQExtGetAccountMapHttpData.AppReqExtGetAccountMapConfiguration)objDefineData);

            // GetDeviceSetting
            objDefineData = new RQExtGetDeviceSettingData.AppReqExtGetDeviceSetting();
            objCreateDefine.Create(ref objDefineData);
            this.m_ReqGetDeviceSetting = new SCSubGetDeviceSettingParameter().ToReqSdkIF((RQExtGetDeviceSettingData.AppReqExtGetDeviceSetting)objDefineData);

            // Reboot
            objDefineData = new RQExtSetRebootData.AppReqExtReboot();
            objCreateDefine.Create(ref objDefineData);
            // The define type here is AppReqExtReboot and the converter is RebootParameter; the
            // Set in the alias name does not change either.
            this.m_ReqReboot = new SCSubRebootParameter().ToReqSdkIF((RQExtSetRebootData.AppReqExtReboot)objDefineData);

            // SetAccountMap
            objDefineData = new RQExtSetAccountMapData.AppReqExtSetAccountMap();
            objCreateDefine.Create(ref objDefineData);
            this.m_ReqSetAccountMap = new SCSubSetAccountMapParameter().ToReqSdkIF((RQExtSetAccountMapData.AppReqExtSetAccountMap)objDefineData);

            // SetAccountMapConfiguration
            objDefineData = new RQExtSetAccountMapHttpData.AppReqExtSetAccountMapConfiguration();
            objCreateDefine.Create(ref objDefineData);
            // As with the Get step, the object created here is AppReqExtSetAccountMapConfiguration
            // even though its alias is named with Http.
            this.m_ReqSetAccountMapConfiguration = new SCSubSetAccountMapConfigurationParameter().ToReqSdkIF((RQExtSetAccountMapHttpData.AppReqExtSetAccountMapConfiguration)objDefineData);

            // SetDeviceSetting
            objDefineData = new RQExtSetDeviceSettingData.AppReqExtSetDeviceSetting();
            objCreateDefine.Create(ref objDefineData);
            // SetDeviceSetting mirrors GetDeviceSetting, with a separate define type, a separate
            // converter and a separate inherited field.
            this.m_ReqSetDeviceSetting = new SCSubSetDeviceSettingParameter().ToReqSdkIF((RQExtSetDeviceSettingData.AppReqExtSetDeviceSetting)objDefineData);

            // SetCertificate
            objDefineData = new RQExtSetCertificateHttpData.AppReqExtSetCertificate();
            objCreateDefine.Create(ref objDefineData);
            // This converter is called through the type name instead of a new instance, so its
            // ToReqSdkIF is static; SetRemoteSetup, SetRemoteBrowserSetup and ActivateBrowser
            // below are called the same way.
            m_ReqSetCertificate = SCSubSetCertificateParameter.ToReqSdkIF( (RQExtSetCertificateHttpData.AppReqExtSetCertificate)objDefineData );

            // SetRemoteSetup
            objDefineData = new RQExtSetRemoteSetupData.AppReqExtSetRemoteSetup();
            objCreateDefine.Create(ref objDefineData);
            // These assignments omit this., but with no local of the same name they still write
            // the same inherited fields as the this.-qualified lines.
            m_ReqSetRemoteSetup = SCSubSetRemoteSetupParameter.ToReqSdkIF( (RQExtSetRemoteSetupData.AppReqExtSetRemoteSetup)objDefineData );

            // SetRemoteBrowserSetup
            objDefineData = new RQExtSetRemoteBrowserSetupData.AppReqExtSetRemoteBrowserSetup();
            objCreateDefine.Create(ref objDefineData);
            m_ReqSetRemoteBrowserSetup = SCSubSetRemoteBrowserSetupParameter.ToReqSdkIF( (RQExtSetRemoteBrowserSetupData.AppReqExtSetRemoteBrowserSetup)objDefineData );
            // SetConfigFile
            objDefineData = new RQExtSetConfigFileData.AppReqExtSetConfigFile();
            objCreateDefine.Create(ref objDefineData);
            // SetConfigFile goes back to an instance converter; whether a step calls ToReqSdkIF on
            // a new instance or on the type must match how that converter class declares the
            // method.
            this.m_ReqSetConfigFile = new SCSubSetConfigFileParameter().ToReqSdkIF((RQExtSetConfigFileData.AppReqExtSetConfigFile)objDefineData);

            // ActivateBrowser
            objDefineData = new RQExtActivateBrowserData.AppReqExtActivateBrowser();
            objCreateDefine.Create(ref objDefineData);
            // If Create or the conversion throws here, the fields already set above belong to an
            // object that the constructor never hands back.
            m_ReqActivateBrowser = SCSubActivateBrowserParameter.ToReqSdkIF( (RQExtActivateBrowserData.AppReqExtActivateBrowser)objDefineData );

            // DeleteBrowserCertificate
            objDefineData = new RQExtDeleteBrowserCertificateData.AppReqExtDeleteBrowserCertificate();
            objCreateDefine.Create(ref objDefineData);
            // Each of the browser-certificate steps loads its own define object and shares no data
            // with SetCertificate above, which uses a different define type.
            this.m_ReqDeleteBrowserCertificate = new SCSubDeleteBrowserCertificateParameter().ToReqSdkIF((RQExtDeleteBrowserCertificateData.AppReqExtDeleteBrowserCertificate)objDefineData);

            // GetBrowserCertificateList
            objDefineData = new RQExtGetBrowserCertificateListData.AppReqExtGetBrowserCertificateList();
            objCreateDefine.Create(ref objDefineData);
            this.m_ReqGetBrowserCertificateList = new SCSubGetBrowserCertificateListParameter().ToReqSdkIF((RQExtGetBrowserCertificateListData.AppReqExtGetBrowserCertificateList)objDefineData);

            // SetBrowserCertificate
            objDefineData = new RQExtSetBrowserCertificateData.AppReqExtSetBrowserCertificate();
            objCreateDefine.Create(ref objDefineData);
            this.m_ReqSetBrowserCertificate = new SCSubSetBrowserCertificateParameter().ToReqSdkIF((RQExtSetBrowserCertificateData.AppReqExtSetBrowserCertificate)objDefineData);

            // SetBrowserApplicationCertificate
            objDefineData = new RQExtSetBrowserApplicationCertificateData.AppReqExtSetBrowserApplicationCertificate();
            objCreateDefine.Create(ref objDefineData);
            // Setting and getting the browser application certificate use separate define types,
            // so each one is loaded from its own definition.
            this.m_ReqSetBrowserApplicationCertificate = new SCSubSetBrowserApplicationCertificateParameter().ToReqSdkIF((RQExtSetBrowserApplicationCertificateData.AppReqExtSetBrowserApplicationCertificate)objDefineData);

            // GetBrowserApplicationCertificate
            objDefineData = new RQExtGetBrowserApplicationCertificateData.AppReqExtGetBrowserApplicationCertificate();
            objCreateDefine.Create(ref objDefineData);
            this.m_ReqGetBrowserApplicationCertificate = new SCSubGetBrowserApplicationCertificateParameter().ToReqSdkIF((RQExtGetBrowserApplicationCertificateData.AppReqExtGetBrowserApplicationCertificate)objDefineData);

            //DeleteIcon
            objDefineData = new RQExtDeleteIconData.AppReqExtDeleteIcon();
            // DeleteIcon is loaded last, apart from SetIcon and GetIcon, through its own define
            // type and converter.
            objCreateDefine.Create(ref objDefineData);
            // When this assignment completes, every m_Req field written in this constructor holds
            // a converted request; none of them is filled later.
            this.m_ReqDeleteIcon = new SCSubDeleteIconParameter().ToReqSdkIF((RQExtDeleteIconData.AppReqExtDeleteIcon)objDefineData);

        }
    }
}
