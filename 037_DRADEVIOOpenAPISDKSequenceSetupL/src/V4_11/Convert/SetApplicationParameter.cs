/*
 * Assembles one SDK ReqApplicationRegistration from three application-side requests. ToReqSdkIF
 * runs CopyValue.CopyTo with the same five-row table twice, first on input1 and then on input2,
 * and makes sure DetailSetting exists between the two runs. It then creates any missing link of
 * the DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList chain. Finally it
 * converts input3.ControlList into that last node with AToB on the same CopyValue. The order
 * matters because the ControlList step dereferences every link built before it.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class SetApplicationParameter
    {
        private string[,] ReqParameterTable;
        
        public SetApplicationParameter()
        {
            // Rows pair a source path with a destination path; the fifth row's destination is the
            // same nested ControlList that the AToB step below writes back.
            ReqParameterTable = new string[5, 2] 
                            { { "AppReqExtSetApplication.RegistrationType"        , "ReqApplicationRegistration.RegistrationType"        }
                            , { "AppReqExtSetApplication.ApplicationRegistration"  , "ReqApplicationRegistration.ApplicationRegistration"  }
                            , { "AppReqExtSetApplication.SolutionKey"              , "ReqApplicationRegistration.SolutionKey"              }
                            , { "AppReqExtSetApplicationDetails.DetailSetting"     , "ReqApplicationRegistration.DetailSetting"            }
                            , { "AppReqExtSetCustomControl.ControlList"            , "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration ToReqSdkIF(MessageSetup4_11Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication input1, MessageSetup4_11Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input2, MessageSetup4_11Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input3)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration();
            CopyValue copyValue = new CopyValue();
            // One copyValue serves all three steps; its bOutFlg is changed only after both CopyTo
            // calls have run.
            copyValue.CopyTo(false, ReqParameterTable, input1, convItem);
            // Guarantees a non-null DetailSetting before input2 is copied and before the chain
            // below is walked.
            if(convItem.DetailSetting == null)
            {
                convItem.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();

            }
            copyValue.CopyTo(false, ReqParameterTable, input2, convItem);
            // Reading input3.ControlList throws NullReferenceException if input3 is null.
            MessageSetup4_11Library.Define.AppReqExtSetCustomControlNS.ControlList app_CustomControlList = input3.ControlList;
            // Each check here and below creates the next level only when it is missing, so
            // anything the copies already placed there is kept and the next line can dereference
            // it safely.
            if(convItem.DetailSetting.Scan == null)
            {
                convItem.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();

            }
            if(convItem.DetailSetting.Scan.TypeS == null)
            {
                convItem.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();

            }
            if(convItem.DetailSetting.Scan.TypeS.CustomSettingList == null)
            {
                convItem.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();

            }
            if(convItem.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
            {
                convItem.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();

            }
            // The leaf ControlList is created last, so AToB always gets a non-null object.
            if(convItem.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList == null)
            {
                convItem.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();

            }
            // Held as object because AToB takes it by ref as object, which lets AToB hand back a
            // different reference than the one passed in.
            object sdk_CustomControlList = convItem.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
            copyValue.bOutFlg = true;
            // A false result stops the conversion with InvalidOperationException, so the caller
            // never receives a partly converted request.
            if(!copyValue.AToB(app_CustomControlList, ref sdk_CustomControlList))
            {
                throw new InvalidOperationException("AToB Error");
            }
            // Stores whatever reference AToB left; the cast throws InvalidCastException if that
            // object is not this ControlList type.
            convItem.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)sdk_CustomControlList;
            return convItem;	
        }
    }
}
