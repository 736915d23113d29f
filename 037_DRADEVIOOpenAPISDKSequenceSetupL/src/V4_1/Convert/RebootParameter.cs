/*
 * Converts an AppReqExtReboot request from the API layer into a new ReqReboot by passing a name
 * table to CopyValue.CopyTo. The constructor builds the table once per instance, and ToReqSdkIF
 * reuses it on every call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class RebootParameter
    {
        /// <summary>
        /// Each row pairs an input-side path in column 0 with an output-side path in column 1, such
        /// as FunctionVersion on both types.
        /// </summary>
        private string[,] ReqParameterTable;
        
        public RebootParameter()
        {
            // 「AppReqExtReboot」と「ReqReboot」を比較し、「AppReqExtReboot側のRoot識別子をキー」としたテーブルを作成する。(A:Req値、B:Res値)
            ReqParameterTable = new string[,] { 
                // A                                     B
                {"AppReqExtReboot.FunctionVersion","ReqReboot.FunctionVersion"},
                {"AppReqExtReboot.OperatorInfo","ReqReboot.OperatorInfo"},
                {"AppReqExtReboot.ApplicationRegistration","ReqReboot.ApplicationRegistration"},
            };
        }
        
        /* 
            @fn     ToReqSdkIF
                API層から受け取ったパラメータをReqInfo層のパラメータに変換するメソッド
            @give   DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtRebootNS.AppReqExtReboot
            @return DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot
        */
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtRebootNS.AppReqExtReboot input)
        {
            // A fresh ReqReboot is made on each call, so separate calls never share a result
            // instance.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot retValue = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot();
            new CopyValue().CopyTo(false, ReqParameterTable, input, retValue);
            return retValue;
        }
    }
}
