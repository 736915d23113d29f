/*
 * Builds one ReqApplicationRegistration out of three incoming message objects. A shared path table
 * drives two CopyTo passes, one for each of the first two messages, into a fresh request. The
 * control list from the third message is then copied on its own through AToB, with a flag set on
 * the same CopyValue. Between these steps any part of the nested DetailSetting chain that is still
 * null is created, so the control list has a place to land.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// Holds the path table for one conversion and turns the three messages into a single
    /// registration request.
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// Each row pairs a dotted source path with a dotted destination path. The first segment of
        /// each path is the short type name of its root object: one of the three message types on
        /// the left and ReqApplicationRegistration on the right.
        /// </summary>
        private string[,] ReqParameterTable;

        public SetApplicationParameter()
        {
            ReqParameterTable = new string[,]
            {
                    {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
                    {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
                    {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                    {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

        }
        //-------------------------------
        //  ToReqSdkIF
        //------------------------------
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration ToReqSdkIF
            (
            DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtSetApplicationNS.AppReqExtSetApplication input1,
            DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails input2,
            DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl input3
            )
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration reqIF;

            CopyValue objCopyValue = new CopyValue();

            reqIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqApplicationRegistrationNS.ReqApplicationRegistration();

            // Both passes use the same table and the same CopyValue instance. input3 is never
            // passed to CopyTo; its ControlList is copied separately below.
            objCopyValue.CopyTo(false, ReqParameterTable, input1, reqIF);

            // Whatever the first pass left behind, DetailSetting is non-null from here on, because
            // the steps below dereference it.
            if (null == reqIF.DetailSetting)
            {
                reqIF.DetailSetting = new DetailSetting();
            }

            objCopyValue.CopyTo(false, ReqParameterTable, input2, reqIF);

            // input3 must not be null, since reading ControlList on null throws
            // NullReferenceException.
            object objCS = input3.ControlList;
            if (null == reqIF.DetailSetting.Scan)
            {
                reqIF.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.Scan();
            }

            if (null == reqIF.DetailSetting.Scan.TypeS)
            {
                reqIF.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.TypeS();
            }

            if (null == reqIF.DetailSetting.Scan.TypeS.CustomSettingList)
            {
                reqIF.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS.CustomSettingList();
            }

            if (null == reqIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting)
            {
                reqIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.CustomSetting();
            }

            if (null == reqIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList)
            {
                reqIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList();
            }
            object objOut = reqIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList;
            // The flag is set only after both table passes, so it affects only the control list
            // copy.
            objCopyValue.bOutFlg = true;
            // objOut is passed by ref and may be replaced. A false result aborts with
            // InvalidOperationException, so no request with a half-copied list is returned.
            if (false == objCopyValue.AToB(objCS, ref objOut))
            {
                throw (new System.InvalidOperationException("AToB Error"));
            }
            // Writes back whatever object AToB left in objOut, because it may no longer be the
            // instance placed in the chain above.
            reqIF.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS.ControlList)objOut;

            return (reqIF);
        }
    }
}
