/*
 * Merges three MessageSetup3_7Library request messages into a single SequenceSetupLibrary
 * ReqApplicationRegistration. One shared table is applied to the first and second inputs in turn,
 * and CopyTo runs only the rows whose first segment matches each input's type name. The custom
 * control list is then copied directly with AToB into a nested path created on demand. The call
 * order matters: each step fills parts of the output that the next step relies on.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// (JSON)via Webの送信/Via Webの受信データを(Web固有メッセージ)Via Web送信/Via Web受信に変換するクラス。
    /// </summary>
    class SetApplicationParameter
    {
        public SetApplicationParameter()
        {
            // The first three rows match input1, and the DetailSetting row matches input2. The
            // ControlList from input3 is copied separately below.
            ReqParameterTable = new string[,]
            {
                {"AppReqExtSetApplication.RegistrationType","ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration","ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplication.SolutionKey","ReqApplicationRegistration.SolutionKey"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqApplicationRegistration.DetailSetting"},
                {"AppReqExtSetCustomControl.ControlList","ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
            };
        }

        public SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication input1, DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input2, DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input3)
        {
            SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration output = new SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration();

            // 基本情報
            Convert.CopyValue objCopy = new Convert.CopyValue();

            objCopy.CopyTo(false, ReqParameterTable, input1, output);

            // 返還
            if (output.DetailSetting == null)
            {
                // DetailSetting is created here in case input1 set none. If input2's DetailSetting
                // is null, its row is skipped and this object stays, so the Scan path below can
                // still be reached.
                output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.DetailSetting();
            }

            // Here the same table is used again: only the AppReqExtSetApplicationDetails row
            // matches input2, and a successful copy replaces DetailSetting with a newly built
            // object.
            objCopy.CopyTo(false, ReqParameterTable, input2, output);

            // CustomControl
            object inObj3 = input3.ControlList;
            if (output.DetailSetting.Scan == null)
            {
                // Each missing level of the path down to ControlList is created in turn. This
                // ensures the target exists, and that Scan, TypeS and CustomSettingList keep any
                // values already copied from input2.
                output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();
            }
            if (output.DetailSetting.Scan.TypeS == null)
            {
                output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();
            }
            if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
            {
                output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();
            }
            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
            {
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
            }
            if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList == null)
            {
                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();
            }
            object outObj3 = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
            // The flag is turned on only after both CopyTo calls, so those copies use the default
            // mapping. With it on, the message-side AppReqExtSetCustomControlNS.ControlList type
            // name maps to the shared Common.CustomSettingNS.ControlList type that the cast below
            // expects.
            objCopy.bOutFlg = true;
            // AToB fails when input3.ControlList is null, and that failure is turned into an
            // exception instead of leaving the list empty. input3 itself must be non-null, because
            // its ControlList is read before this point.
            if (objCopy.AToB(inObj3, ref outObj3) == false)
            {
                throw (new System.InvalidOperationException("AToB Error"));
            }
            // The cast holds only if AToB created the shared ControlList type, which depends on
            // bOutFlg being set above.
            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)outObj3;
            return output;
        }

        // REQ用Table
        private string[,] ReqParameterTable;
    }
}
