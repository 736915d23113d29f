/*
 * Builds, in its constructor, a sequence-layer request for each version 4.2 operation from
 * message-layer requests populated through MessageSetup4_2Library's CreateDefineItem, which gets
 * the WSDL ID, folder path and define file name. Each section runs the same three steps in order:
 * make an empty message-layer request, have CreateDefineItem fill it through Create(ref ...), then
 * pass it to the matching V4_2.Convert converter and store the result in an m_Req field.
 * Application registration is the one request built from three message objects, and two of them
 * are reused for the application details request. A failure in any step stops every section after
 * it.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.CheckData
{
    /// <summary>
    /// All the work is in the constructor; once it returns, each m_Req field assigned below holds a
    /// converted request.
    /// </summary>
    internal class CheckData : CheckDataManager
    {
        /// <summary>
        /// folderPath and wsdlID must not be null. defineFileName is not checked here and is passed
        /// on as given.
        /// </summary>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            // 引数チェック
            if (folderPath == null)
            {
                // Checked before anything is built, so a null folder path fails with the
                // argument's name before CreateDefineItem is made.
                throw new SDKLibraryArgumentNullException("folderPath");
            }
            if (wsdlID == null)
            {
                // Checked second, so when both folderPath and wsdlID are null the error names
                // folderPath.
                throw new SDKLibraryArgumentNullException("wsdlID");
            }

            // The arguments go in the order wsdlID, folderPath, defineFileName, not this
            // constructor's order. The local is named CheckDataManager like the base class but
            // holds a CreateDefineItem, and every Create call below goes to it.
            MessageSetup4_2Library.CheckData.CreateDefineItem CheckDataManager = new MessageSetup4_2Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);

            //-----------------------------------------
            // Confirme
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtConfirmNS.AppReqExtConfirm ReqConfirm = new MessageSetup4_2Library.Define.AppReqExtConfirmNS.AppReqExtConfirm();
            // Create takes the request by ref, so it may fill the object made on the line above or
            // replace it; the converter reads whatever the variable holds afterwards.
            CheckDataManager.Create(ref ReqConfirm);
            SequenceSetupLibrary.V4_2.Convert.ConfirmParameter ConvConfirm = new Convert.ConfirmParameter();
            // A new converter instance is made for each section, so no converter state carries
            // from one section to the next.
            m_ReqConfirm = ConvConfirm.ToReqSdkIF(ReqConfirm);

            //-----------------------------------------
            // SetApplicationRegistration
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication ReqSetApp = new MessageSetup4_2Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            // ReqSetApp is not converted on its own. It waits until ReqSetAppDet and ReqSetCusCon
            // are filled too, because all three go into one converter call.
            CheckDataManager.Create(ref ReqSetApp);

            //-----------------------------------------
            // SetApplicationDetails
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails ReqSetAppDet = new MessageSetup4_2Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            // ReqSetAppDet is read by two converters below, SetApplicationParameter and
            // ChangeApplicationDetailsParameter, so it is filled once and shared.
            CheckDataManager.Create(ref ReqSetAppDet);

            //-----------------------------------------
            // SetCustomControlItem
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl ReqSetCusCon = new MessageSetup4_2Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
            // The last of the three registration inputs. It is also shared with the details
            // conversion, so it must be filled before either converter runs.
            CheckDataManager.Create(ref ReqSetCusCon);

            SequenceSetupLibrary.V4_2.Convert.SetApplicationParameter ConvSetApp = new SequenceSetupLibrary.V4_2.Convert.SetApplicationParameter();
            // The only converter call here with three inputs (application, details, custom
            // control). The result goes to m_ReqApplicationRegistration.
            m_ReqApplicationRegistration = ConvSetApp.ToReqSdkIF(ReqSetApp, ReqSetAppDet, ReqSetCusCon);

            //-----------------------------------------
            // ChangeApplicationDetails
            //-----------------------------------------
            SequenceSetupLibrary.V4_2.Convert.ChangeApplicationDetailsParameter ConvChangeAppDet = new Convert.ChangeApplicationDetailsParameter();
            // Has no Create call of its own. It reuses the two objects filled for registration, so
            // both requests come from the same filled data. The field named SetApplicationDetails
            // receives the ChangeApplicationDetails conversion.
            m_ReqSetApplicationDetails = ConvChangeAppDet.ToReqSdkIF(ReqSetAppDet, ReqSetCusCon);

            //-----------------------------------------
            // GetApplicationDetails
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ReqGetAppDet = new MessageSetup4_2Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            // A separate request object from ReqSetAppDet, filled by its own Create call.
            CheckDataManager.Create(ref ReqGetAppDet);
            SequenceSetupLibrary.V4_2.Convert.GetApplicationDetailsParameter ConvGetAppDet = new Convert.GetApplicationDetailsParameter();
            m_ReqGetApplicationDetails = ConvGetAppDet.ToReqSdkIF(ReqGetAppDet);

            //-----------------------------------------
            // DeleteApplication
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ReqDelApp = new MessageSetup4_2Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            CheckDataManager.Create(ref ReqDelApp);
            SequenceSetupLibrary.V4_2.Convert.DeleteApplicationParameter ConvDelApp = new Convert.DeleteApplicationParameter();
            // From here on, each section reads only its own message object, so their relative
            // order affects only which fields are already set if a later step throws.
            m_ReqDeleteApplication = ConvDelApp.ToReqSdkIF(ReqDelApp);


            //-----------------------------------------
            // SetIcon
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon ReqSetIcon = new MessageSetup4_2Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon();
            CheckDataManager.Create(ref ReqSetIcon);
            SequenceSetupLibrary.V4_2.Convert.SetIconParameter ConvSetIcon = new Convert.SetIconParameter();
            // Each m_Req field is assigned exactly once in this constructor.
            m_ReqSetIcon = ConvSetIcon.ToReqSdkIF(ReqSetIcon);


            //-----------------------------------------
            // GetIcon
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon ReqGetIcon = new MessageSetup4_2Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon();
            CheckDataManager.Create(ref ReqGetIcon);
            SequenceSetupLibrary.V4_2.Convert.GetIconParameter ConvGetIcon = new Convert.GetIconParameter();
            // Get-style requests go through the same fill-then-convert path as set-style ones.
            m_ReqGetIcon = ConvGetIcon.ToReqSdkIF(ReqGetIcon);


            //-----------------------------------------
            // DeleteLanguageData
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ReqDelLan = new MessageSetup4_2Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            CheckDataManager.Create(ref ReqDelLan);
            SequenceSetupLibrary.V4_2.Convert.DeleteLanguageDataParameter ConvSetDelLan = new Convert.DeleteLanguageDataParameter();
            // The converter variable is named ConvSetDelLan, but it holds a
            // DeleteLanguageDataParameter.
            m_ReqDeleteLanguageData = ConvSetDelLan.ToReqSdkIF(ReqDelLan);


            //-----------------------------------------
            // GetLanguageData
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ReqGetLan = new MessageSetup4_2Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            CheckDataManager.Create(ref ReqGetLan);
            SequenceSetupLibrary.V4_2.Convert.GetLanguageDataParameter ConvGetLan = new Convert.GetLanguageDataParameter();
            // The GetLanguageDataParameter used here is the V4_2.Convert one, chosen by the
            // qualified name, not a converter for any other version.
            m_ReqGetLanguageData = ConvGetLan.ToReqSdkIF(ReqGetLan);


            //-----------------------------------------
            // SetLanguageData
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ReqSetLan = new MessageSetup4_2Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            CheckDataManager.Create(ref ReqSetLan);
            SequenceSetupLibrary.V4_2.Convert.SetLanguageDataParameter ConvSetLan = new Convert.SetLanguageDataParameter();
            // Converts the filled set-language-data request; like the others, the converter
            // receives the object left in ReqSetLan after Create.
            m_ReqSetLanguageData = ConvSetLan.ToReqSdkIF(ReqSetLan);


            //-----------------------------------------
            //  SetCustomApplicationSetting
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ReqSetCusAppSet = new MessageSetup4_2Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            CheckDataManager.Create(ref ReqSetCusAppSet);
            SequenceSetupLibrary.V4_2.Convert.SetCustomApplicationSettingParameter ConvSetCusAppSet = new Convert.SetCustomApplicationSettingParameter();
            // The converted custom application setting is stored in
            // m_ReqSetCustomApplicationSetting.
            m_ReqSetCustomApplicationSetting = ConvSetCusAppSet.ToReqSdkIF(ReqSetCusAppSet);


            //-----------------------------------------
            // GetCustomApplicationSetting
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ReqGetCusAppSet = new MessageSetup4_2Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
            CheckDataManager.Create(ref ReqGetCusAppSet);
            SequenceSetupLibrary.V4_2.Convert.GetCustomApplicationSettingParameter ConvGetCusAppSet = new Convert.GetCustomApplicationSettingParameter();
            // Its get counterpart follows the same pattern with its own request object.
            m_ReqGetCustomApplicationSetting = ConvGetCusAppSet.ToReqSdkIF(ReqGetCusAppSet);


            //-----------------------------------------
            // GetAccountMap
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ReqGetAccMap = new MessageSetup4_2Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            CheckDataManager.Create(ref ReqGetAccMap);
            SequenceSetupLibrary.V4_2.Convert.GetAccountMapParameter ConvGetAccMap = new Convert.GetAccountMapParameter();
            // The account map, its configuration and the device setting each get their own request
            // and converter.
            m_ReqGetAccountMap = ConvGetAccMap.ToReqSdkIF(ReqGetAccMap);


            //-----------------------------------------
            // GetAccountMapConfiguration
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ReqGetAccMapConfig = new MessageSetup4_2Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
            CheckDataManager.Create(ref ReqGetAccMapConfig);
            SequenceSetupLibrary.V4_2.Convert.GetAccountMapConfigurationParameter ConvGetAccMapConfig = new Convert.GetAccountMapConfigurationParameter();
            m_ReqGetAccountMapConfiguration = ConvGetAccMapConfig.ToReqSdkIF(ReqGetAccMapConfig);


            //-----------------------------------------
            // GetDeviceSetting
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting ReqGetDevSetting = new MessageSetup4_2Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            CheckDataManager.Create(ref ReqGetDevSetting);
            SequenceSetupLibrary.V4_2.Convert.GetDeviceSettingParameter ConvGetDevSettingConfig = new Convert.GetDeviceSettingParameter();
            // The variable is named ConvGetDevSettingConfig, but it holds a
            // GetDeviceSettingParameter.
            m_ReqGetDeviceSetting = ConvGetDevSettingConfig.ToReqSdkIF(ReqGetDevSetting);


            //-----------------------------------------
            // Reboot
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtRebootNS.AppReqExtReboot ReqReboot = new MessageSetup4_2Library.Define.AppReqExtRebootNS.AppReqExtReboot();
            CheckDataManager.Create(ref ReqReboot);
            SequenceSetupLibrary.V4_2.Convert.RebootParameter ConvReboot = new Convert.RebootParameter();
            // The reboot request is built here from its filled message-layer object.
            m_ReqReboot = ConvReboot.ToReqSdkIF(ReqReboot);


            //-----------------------------------------
            // SetAccountMap
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ReqSetAccMap = new MessageSetup4_2Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();
            CheckDataManager.Create(ref ReqSetAccMap);
            SequenceSetupLibrary.V4_2.Convert.SetAccountMapParameter ConvSetAccMap = new Convert.SetAccountMapParameter();
            // Set-side account map conversions mirror the get-side ones above, each with its own
            // Create call.
            m_ReqSetAccountMap = ConvSetAccMap.ToReqSdkIF(ReqSetAccMap);

            //-----------------------------------------
            // SetAccountMapConfiguration
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ReqSetAccMapConfig = new MessageSetup4_2Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();
            CheckDataManager.Create(ref ReqSetAccMapConfig);
            SequenceSetupLibrary.V4_2.Convert.SetAccountMapConfigurationParameter ConvSetAccMapConfig = new Convert.SetAccountMapConfigurationParameter();
            // The set account map configuration is converted independently of
            // GetAccountMapConfiguration; they share no objects.
            m_ReqSetAccountMapConfiguration = ConvSetAccMapConfig.ToReqSdkIF(ReqSetAccMapConfig);


            //-----------------------------------------
            // SetDeviceSetting
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting ReqSetDevSetting = new MessageSetup4_2Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
            CheckDataManager.Create(ref ReqSetDevSetting);
            SequenceSetupLibrary.V4_2.Convert.SetDeviceSettingParameter ConvSetDevSettingConfig = new Convert.SetDeviceSettingParameter();
            // The converted device setting is stored in m_ReqSetDeviceSetting.
            m_ReqSetDeviceSetting = ConvSetDevSettingConfig.ToReqSdkIF(ReqSetDevSetting);


            //-----------------------------------------
            // SetCertificate
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate ReqSetCert = new MessageSetup4_2Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate();
            // Filled like the others before conversion.
            CheckDataManager.Create(ref ReqSetCert);
            // Called on the type rather than an instance, so no converter object is made; the two
            // sections after this one do the same.
            m_ReqSetCertificate = Convert.SetCertificateParameter.ToReqSdkIF(ReqSetCert);


            //-----------------------------------------
            // SetRemoteSetup
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup ReqSetRemoteSetupConfig = new MessageSetup4_2Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup();
            CheckDataManager.Create(ref ReqSetRemoteSetupConfig);
            // The same static call style as SetCertificate.
            m_ReqSetRemoteSetup = Convert.SetRemoteSetupParameter.ToReqSdkIF(ReqSetRemoteSetupConfig);


            //-----------------------------------------
            // SetRemoteBrowserSetup
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup ReqSetRemoteBrowserSetupConfig = new MessageSetup4_2Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup();
            CheckDataManager.Create(ref ReqSetRemoteBrowserSetupConfig);
            // The last of the three static-style conversions; later sections go back to creating a
            // converter instance.
            m_ReqSetRemoteBrowserSetup = Convert.SetRemoteBrowserSetupParameter.ToReqSdkIF(ReqSetRemoteBrowserSetupConfig);

            //-----------------------------------------
            // SetConfigFile
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile ReqSetConfig = new MessageSetup4_2Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile();
            CheckDataManager.Create(ref ReqSetConfig);
            SequenceSetupLibrary.V4_2.Convert.SetConfigFileParameter ConvSetConfig = new Convert.SetConfigFileParameter();
            // Back to the instance pattern for the config file request.
            m_ReqSetConfigFile = ConvSetConfig.ToReqSdkIF(ReqSetConfig);

            //-----------------------------------------
            // DeleteBrowserCertificate
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate ReqDelBrowserCert = new MessageSetup4_2Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            CheckDataManager.Create(ref ReqDelBrowserCert);
            SequenceSetupLibrary.V4_2.Convert.DeleteBrowserCertificateParameter ConvDelBrowserCertConfig = new Convert.DeleteBrowserCertificateParameter();
            // The browser certificate sections each fill and convert their own request object.
            m_ReqDeleteBrowserCertificate = ConvDelBrowserCertConfig.ToReqSdkIF(ReqDelBrowserCert);

            //-----------------------------------------
            // GetBrowserCertificateList
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ReqGetBrowserCertList = new MessageSetup4_2Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
            CheckDataManager.Create(ref ReqGetBrowserCertList);
            SequenceSetupLibrary.V4_2.Convert.GetBrowserCertificateListParameter ConvGetBrowserCertListConfig = new Convert.GetBrowserCertificateListParameter();
            // The browser certificate list request is converted on its own.
            m_ReqGetBrowserCertificateList = ConvGetBrowserCertListConfig.ToReqSdkIF(ReqGetBrowserCertList);

            //-----------------------------------------
            // SetBrowserCertificate
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ReqSetBrowserCert = new MessageSetup4_2Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();
            CheckDataManager.Create(ref ReqSetBrowserCert);
            SequenceSetupLibrary.V4_2.Convert.SetBrowserCertificateParameter ConvSetBrowserCertConfig = new Convert.SetBrowserCertificateParameter();
            // The SetBrowserCertificate conversion is separate from the application certificate
            // request below.
            m_ReqSetBrowserCertificate = ConvSetBrowserCertConfig.ToReqSdkIF(ReqSetBrowserCert);

            //-----------------------------------------
            // SetBrowserApplicationCertificate
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ReqSetBrowserAppCert = 
                new MessageSetup4_2Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();
            // The declaration above spans two lines only because of the long type name; the steps
            // are the same.
            CheckDataManager.Create(ref ReqSetBrowserAppCert);
            SequenceSetupLibrary.V4_2.Convert.SetBrowserApplicationCertificateParameter ConvSetBrowserAppCertConfig = new Convert.SetBrowserApplicationCertificateParameter();
            // The converted application certificate is stored in
            // m_ReqSetBrowserApplicationCertificate.
            m_ReqSetBrowserApplicationCertificate = ConvSetBrowserAppCertConfig.ToReqSdkIF(ReqSetBrowserAppCert);

            //-----------------------------------------
            // GetBrowserApplicationCertificate
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate ReqGetBrowserAppCert = 
                new MessageSetup4_2Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
            CheckDataManager.Create(ref ReqGetBrowserAppCert);
            SequenceSetupLibrary.V4_2.Convert.GetBrowserApplicationCertificateParameter ConvGetBrowserAppCertConfig = new Convert.GetBrowserApplicationCertificateParameter();
            // The get counterpart of the section above, with its own object and converter.
            m_ReqGetBrowserApplicationCertificate = ConvGetBrowserAppCertConfig.ToReqSdkIF(ReqGetBrowserAppCert);


            //-----------------------------------------
            // DeleteIcon
            //-----------------------------------------
            MessageSetup4_2Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ReqDelIcon = new MessageSetup4_2Library.Define.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();
            // The final section: fill the delete-icon request.
            CheckDataManager.Create(ref ReqDelIcon);
            SequenceSetupLibrary.V4_2.Convert.DeleteIconParameter ConvDelIcon = new Convert.DeleteIconParameter();
            // After this assignment the constructor returns, and each m_Req field assigned in it
            // has been set.
            m_ReqDeleteIcon = ConvDelIcon.ToReqSdkIF(ReqDelIcon);
        }
    }
}
