/*
 * Builds every V4_1 SDK request object that the CheckDataManager base class holds, all inside the
 * constructor. For each request kind it creates an empty application-side request and lets one
 * shared CreateDefineItem fill it from the define file in the given folder. It then casts the
 * request back, converts it with the matching V4_1 converter and stores the result in an inherited
 * m_Req field. If an exception is raised at any step, no instance is produced. The
 * SetApplicationDetails and SetCustomControl inputs are read once and feed two requests.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.CheckData
{
    /// <summary>
    ///<para>  Class which stores the converted check data. </para>
    ///</summary>
    internal class CheckData : CheckDataManager
    {
        /// <summary>
        /// <para>Constractor.</para>
        /// </summary>
        /// <param name="folderPath">[I] Configuration file folder path</param>
        /// <param name="wsdlID">[I] wsdlID</param>
        /// <param name="defineFileName">[I] Filename that is loaded as a define</param>
        public CheckData(string folderPath,string wsdlID ,string defineFileName)
        {
            // Only folderPath and wsdlID are checked; defineFileName may be null and is passed on
            // to CreateDefineItem unchanged. Because the second check is an else-if, a call with
            // both values null reports folderPath.
            if (folderPath == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("folderPath");
            }
            else if (wsdlID == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("wsdlID");
            }

            // The arguments go in wsdlID, folderPath, defineFileName order, which differs from
            // this constructor's parameter order; all three are strings, so a swap would still
            // compile. This one instance serves every Create call below, so all requests come from
            // the same define source.
            DRADEVIO.OpenAPISDK.MessageSetup4_1Library.CheckData.CreateDefineItem createDI = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.CheckData.CreateDefineItem(wsdlID, folderPath, defineFileName);

            #region ConfirmParameter
            // The request is held in an object variable because Create takes its argument by ref
            // as object, and a ref argument must match the parameter type exactly.
            object confirmObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtConfirmNS.AppReqExtConfirm();
            // Because the argument is by ref, Create can fill the object or replace it. The cast
            // on the next line throws InvalidCastException if something other than an
            // AppReqExtConfirm comes back, while a null passes through the cast as null.
            createDI.Create(ref confirmObj);
            // A new converter instance is built just for this call, so its parameter table is
            // rebuilt here and not shared with any other request.
            this.m_ReqConfirm = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.ConfirmParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtConfirmNS.AppReqExtConfirm)confirmObj);
            #endregion ConfirmParameter

            #region SetApplicationParameter
            // The three objects read in this region feed two requests. SetApplicationParameter
            // takes all three, and the next region reuses obj2 and obj3 without calling Create on
            // them again.
            object obj1 = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            createDI.Create(ref obj1);
            object obj2 = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            createDI.Create(ref obj2);
            object obj3 = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
            createDI.Create(ref obj3);
            // The combined result is stored in m_ReqApplicationRegistration; the field is not
            // named after SetApplication, which matters when tracing where this request is used.
            this.m_ReqApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetApplicationParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication)obj1,
                                                                                                                        (DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)obj2,
                                                                                                                        (DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)obj3);
            #endregion SetApplicationParameter

            #region SetApplicationDetailsParameter
            // This region has to stay after the previous one, because obj2 and obj3 are created
            // and filled there. Both converters receive the same object instances, so any change
            // the first converter makes to them is visible to this one.
            this.m_ReqSetApplicationDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.ChangeApplicationDetailsParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)obj2,
                                                                                                                            (DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)obj3);
            #endregion SetApplicationDetailsParameter

            #region GetApplicationDetailsParameter
            // From here on, each region repeats one pattern: create an empty request, call Create
            // on the shared createDI, cast it back, convert it and store the result in the
            // base-class field. No later region reads another region's variables.
            object getApplicationDetailsObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            createDI.Create(ref getApplicationDetailsObj);
            // GetApplicationDetails gets its own freshly filled object rather than reusing obj2,
            // so its input is independent of the SetApplicationDetails input read earlier.
            this.m_ReqGetApplicationDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.GetApplicationDetailsParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails)getApplicationDetailsObj);
            #endregion GetApplicationDetailsParameter

            #region DeleteApplicationParameter
            object deleteApplicationObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            createDI.Create(ref deleteApplicationObj);
            this.m_ReqDeleteApplication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.DeleteApplicationParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication)deleteApplicationObj);
            #endregion DeleteApplicationParameter

            #region SetIconParameter
            object setIconObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon();
            createDI.Create(ref setIconObj);
            this.m_ReqSetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetIconParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon)setIconObj);
            #endregion SetIconParameter

            #region GetIconParameter
            object getIconObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon();
            createDI.Create(ref getIconObj);
            this.m_ReqGetIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.GetIconParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon)getIconObj);
            #endregion GetIconParameter

            #region DeleteLanguageDataParameter
            object deleteLanguageDataObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
            createDI.Create(ref deleteLanguageDataObj);
            // The delete, get and set language-data requests each get their own input object, so
            // Create fills the three separately even though they share createDI.
            this.m_ReqDeleteLanguageData = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.DeleteLanguageDataParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData)deleteLanguageDataObj);
            #endregion DeleteLanguageDataParameter

            #region GetLanguageDataParameter
            object getLanguageDataObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
            createDI.Create(ref getLanguageDataObj);
            this.m_ReqGetLanguageData = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.GetLanguageDataParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData)getLanguageDataObj);
            #endregion GetLanguageDataParameter

            #region SetLanguageDataParameter
            object setLanguageDataObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            createDI.Create(ref setLanguageDataObj);
            this.m_ReqSetLanguageData = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetLanguageDataParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData)setLanguageDataObj);
            #endregion SetLanguageDataParameter

            #region SetCustomApplicationSettingParameter
            object setCustomApplicationSettingObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            createDI.Create(ref setCustomApplicationSettingObj);
            this.m_ReqSetCustomApplicationSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetCustomApplicationSettingParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting)setCustomApplicationSettingObj);
            #endregion SetCustomApplicationSettingParameter

            #region GetAccountMapParameter
            object getAccountMapObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            createDI.Create(ref getAccountMapObj);
            // The account-map requests are spread across several regions with device and reboot
            // requests between them. Since no region after SetApplicationDetails depends on
            // another, this order can change without affecting the stored results.
            this.m_ReqGetAccountMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.GetAccountMapParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap)getAccountMapObj);
            #endregion GetAccountMapParameter

            #region GetAccountMapConfigurationParameter
            object getAccountMapConfigurationObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();
            createDI.Create(ref getAccountMapConfigurationObj);
            this.m_ReqGetAccountMapConfiguration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.GetAccountMapConfigurationParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration)getAccountMapConfigurationObj);
            #endregion GetAccountMapConfigurationParameter

            #region GetDeviceSettingParameter
            object getDeviceSettingObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting();
            createDI.Create(ref getDeviceSettingObj);
            // As in every region, the converter's input is the object Create returned, cast to the
            // V4_1 AppReqExt type; a mismatch surfaces here as an InvalidCastException.
            this.m_ReqGetDeviceSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.GetDeviceSettingParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting)getDeviceSettingObj);
            #endregion GetDeviceSettingParameter

            #region RebootParameter
            object rebootObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtRebootNS.AppReqExtReboot();
            createDI.Create(ref rebootObj);
            this.m_ReqReboot = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.RebootParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtRebootNS.AppReqExtReboot)rebootObj);
            #endregion RebootParameter

            #region SetAccountMapParameter
            object setAccountMapObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();
            createDI.Create(ref setAccountMapObj);
            this.m_ReqSetAccountMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetAccountMapParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap)setAccountMapObj);
            #endregion SetAccountMapParameter

            #region SetAccountMapConfigurationParameter
            object setAccountMapConfigurationObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();
            createDI.Create(ref setAccountMapConfigurationObj);
            this.m_ReqSetAccountMapConfiguration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetAccountMapConfigurationParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration)setAccountMapConfigurationObj);
            #endregion SetAccountMapConfigurationParameter

            #region SetDeviceSettingParameter
            object setDeviceSettingObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting();
            createDI.Create(ref setDeviceSettingObj);
            this.m_ReqSetDeviceSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetDeviceSettingParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting)setDeviceSettingObj);
            #endregion SetDeviceSettingParameter

            #region SetCertificateParameter
            object setCertificateObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate();
            createDI.Create(ref setCertificateObj);
            // SetCertificateParameter.ToReqSdkIF is called on the type with no new, unlike the
            // converters above, so no converter instance is created for this request.
            this.m_ReqSetCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetCertificateParameter.ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate)setCertificateObj);
            #endregion SetCertificateParameter

            #region SetRemoteSetupReqSdkIF
            object setRemoteSetupObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup();
            createDI.Create(ref setRemoteSetupObj);
            // Like the certificate region, SetRemoteSetupParameter is called statically; only its
            // result is kept in m_ReqSetRemoteSetup.
            this.m_ReqSetRemoteSetup = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetRemoteSetupParameter.ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetRemoteSetupNS.AppReqExtSetRemoteSetup)setRemoteSetupObj);
            #endregion SetRemoteSetupReqSdkIF

			#region SetRemoteBrowserSetupParameter
            object setRemoteBrowserSetupObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup();
            createDI.Create(ref setRemoteBrowserSetupObj);
            // SetRemoteBrowserSetupParameter is also called statically, which makes it the last of
            // the three regions that create no converter instance.
            this.m_ReqSetRemoteBrowserSetup = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetRemoteBrowserSetupParameter.ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup)setRemoteBrowserSetupObj);
            #endregion SetRemoteBrowserSetupParameter

            #region SetConfigFileParameter
            object setConfigFileObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile();
            createDI.Create(ref setConfigFileObj);
            // Instance converters return from here to the end: each region creates a converter,
            // uses it once and lets it go.
            this.m_ReqSetConfigFile = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetConfigFileParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile)setConfigFileObj);
            #endregion SetConfigFileParameter

            #region DeleteBrowserCertificateParameter
            object deleteBrowserCertificateObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate();
            createDI.Create(ref deleteBrowserCertificateObj);
            this.m_ReqDeleteBrowserCertificate = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.DeleteBrowserCertificateParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteBrowserCertificateNS.AppReqExtDeleteBrowserCertificate)deleteBrowserCertificateObj);
            #endregion DeleteBrowserCertificateParameter

            #region GetBrowserCertificateListParameter
            object getBrowserCertificateListObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();
            createDI.Create(ref getBrowserCertificateListObj);
            this.m_ReqGetBrowserCertificateList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.GetBrowserCertificateListParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList)getBrowserCertificateListObj);
            #endregion GetBrowserCertificateListParameter

            #region SetBrowserCertificateParameter
            object setBrowserCertificateObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();
            createDI.Create(ref setBrowserCertificateObj);
            // The browser-certificate requests use the V4_1 converter and V4_1 input types named
            // in this region, so the table used is whichever that V4_1 converter defines.
            this.m_ReqSetBrowserCertificate = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetBrowserCertificateParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate)setBrowserCertificateObj);
            #endregion SetBrowserCertificateParameter

            #region SetBrowserApplicationCertificateParameter
            object setBrowserApplicationCertificateObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();
            createDI.Create(ref setBrowserApplicationCertificateObj);
            this.m_ReqSetBrowserApplicationCertificate = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.SetBrowserApplicationCertificateParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate)setBrowserApplicationCertificateObj);
            #endregion SetBrowserApplicationCertificateParameter

            #region GetBrowserApplicationCertificateParameter
            object getBrowserApplicationCertificateObj = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
            createDI.Create(ref getBrowserApplicationCertificateObj);
            // This is the last assignment; by the end of the constructor, 28 Create calls have
            // produced the inputs for the 27 m_Req fields assigned above.
            this.m_ReqGetBrowserApplicationCertificate = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert.GetBrowserApplicationCertificateParameter().ToReqSdkIF((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate)getBrowserApplicationCertificateObj);
            #endregion GetBrowserApplicationCertificateParameter

        }
    }
}
