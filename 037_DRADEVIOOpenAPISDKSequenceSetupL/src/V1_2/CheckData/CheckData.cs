/*
 * Builds the version 1.2 request templates for this check-data object from a define file. A single
 * CreateDefineItem is built from wsdlID, folderPath and defineFileName. Each braced block then
 * makes an empty AppReqExt define object and has Create fill it through a ref parameter. The block
 * converts the filled object with the matching Convert Parameter class and stores the SDK request
 * in an m_ field inherited from CheckDataManager. The blocks do not depend on each other's output,
 * except that the application registration block feeds the same two filled objects into two
 * different conversions.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.CheckData
{
    internal class CheckData : CheckDataManager
    {
        /// <summary>
        /// folderPath and wsdlID are checked for null before any define item is read.
        /// defineFileName has no check here and goes to CreateDefineItem as it is.
        /// </summary>
        public CheckData(string folderPath, string wsdlID, string defineFileName)
        {
            if (folderPath == null)
	        {
                throw new CommonLibrary.SDKLibraryArgumentNullException("folderPath");
	        }
            if (wsdlID == null)
	        {
                throw new CommonLibrary.SDKLibraryArgumentNullException("wsdlID");
	        }

            // One instance serves every block below, so each define object is filled from the same
            // wsdlID, folder and define file.
            MessageSetup1_2Library.CheckData.CreateDefineItem CreateDefineItem
                = new MessageSetup1_2Library.CheckData.CreateDefineItem(wsdlID,
                  folderPath, defineFileName);

            // ReqConfirm作成
            {
                // The object is held as Object because Create takes it by ref. The cast on the
                // next assignment throws InvalidCastException if Create leaves an object of
                // another type in obj.
                Object obj = new MessageSetup1_2Library.Define.AppReqExtConfirmNS.AppReqExtConfirm();
                CreateDefineItem.Create(ref obj);

                this.m_ReqConfirm
                    = new Convert.ConfirmParameter().ToReqSdkIF((MessageSetup1_2Library.Define.AppReqExtConfirmNS.AppReqExtConfirm)obj);
            }
            // ReqApplicationRegistration作成
            {
                // Registration needs three separately filled define objects: application,
                // application details and custom control. All three must be created before the
                // conversion call, which takes them together.
                Object obj1 = new MessageSetup1_2Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication();
                Object obj2 = new MessageSetup1_2Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
                Object obj3 = new MessageSetup1_2Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                CreateDefineItem.Create(ref obj1);
                CreateDefineItem.Create(ref obj2);
                CreateDefineItem.Create(ref obj3);

                this.m_ReqApplicationRegistration
                    = new Convert.SetApplicationParameter().ToReqSdkIF(
                        (MessageSetup1_2Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication)obj1
                        ,
                        (MessageSetup1_2Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)obj2
                        ,
                        (MessageSetup1_2Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)obj3);

                            // obj2 and obj3 are reused here, so the details request and the
                            // registration request are converted from the same filled details and
                            // custom-control data. A change to either define object affects both
                            // fields.
                            this.m_ReqSetApplicationDetails = new V1_2.Convert.ChangeApplicationDetailsParameter().ToReqSdkIF((MessageSetup1_2Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails)obj2,(MessageSetup1_2Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl)obj3);
            }

            // ReqGetApplicationDetails作成
            {
                // Each block scopes its own obj inside braces, so the same local name can be
                // reused without the blocks sharing state.
                Object obj = new MessageSetup1_2Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
                CreateDefineItem.Create(ref obj);

                this.m_ReqGetApplicationDetails
                    = new Convert.GetApplicationDetailsParameter().ToReqSdkIF((MessageSetup1_2Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails)obj);
            }

            // ReqDeleteApplication作成
            {
                Object obj = new MessageSetup1_2Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
                CreateDefineItem.Create(ref obj);

                this.m_ReqDeleteApplication
                    = new Convert.DeleteApplicationParameter().ToReqSdkIF((MessageSetup1_2Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication)obj);
            }

            // ReqSetIcon作成
            {
                Object obj = new MessageSetup1_2Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon();
                CreateDefineItem.Create(ref obj);

                this.m_ReqSetIcon
                    = new Convert.SetIconParameter().ToReqSdkIF((MessageSetup1_2Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon)obj);
            }

            // ReqGetIcon作成
            {
                Object obj = new MessageSetup1_2Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon();
                CreateDefineItem.Create(ref obj);

                this.m_ReqGetIcon
                    = new Convert.GetIconParameter().ToReqSdkIF((MessageSetup1_2Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon)obj);
            }

            // ReqDeleteLanguageData作成
            {
                Object obj = new MessageSetup1_2Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();
                CreateDefineItem.Create(ref obj);

                this.m_ReqDeleteLanguageData
                    = new Convert.DeleteLanguageDataParameter().ToReqSdkIF((MessageSetup1_2Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData)obj);
            }

            // ReqGetLanguageData作成
            {
                Object obj = new MessageSetup1_2Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();
                CreateDefineItem.Create(ref obj);

                this.m_ReqGetLanguageData
                    = new Convert.GetLanguageDataParameter().ToReqSdkIF((MessageSetup1_2Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData)obj);
            }

            // ReqSetLanguageData作成
            {
                Object obj = new MessageSetup1_2Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
                CreateDefineItem.Create(ref obj);

                this.m_ReqSetLanguageData
                    = new Convert.SetLanguageDataParameter().ToReqSdkIF((MessageSetup1_2Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData)obj);
            }

            // ReqSetCustomApplicationSetting作成
            {
                // This is the last template built. Once the constructor returns, every m_Req field
                // assigned above holds a converted request, unless a Create or conversion call
                // threw earlier.
                Object obj = new MessageSetup1_2Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
                CreateDefineItem.Create(ref obj);

                this.m_ReqSetCustomApplicationSetting
                    = new Convert.SetCustomApplicationSettingParameter().ToReqSdkIF((MessageSetup1_2Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting)obj);
            }

        }
    }
}
