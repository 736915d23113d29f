/*
 * Converts a version 4.10 AppReqExtSetConfigFile message into a ReqSetConfigFile request. The
 * constructor records four member path pairs, and ToReqSdkIF passes them, the input and a freshly
 * made request to CopyValue.CopyTo. The table is read-only after construction, so repeated calls
 * on one instance use the same mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.EnumDefine;
using BaseApp = DRADEVIO.OpenAPISDK.MessageSetup4_10Library;
using CurApp = DRADEVIO.OpenAPISDK.MessageSetup4_12Library;
using CommonUse = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    ///<summary>Convert from AppReqExtSetConfigFile to ReqSetConfigFile</summary>
    internal class SetConfigFileParameter
    {
        /// <summary>
        /// A 4 by 2 table of [source path, destination path]: FunctionVersion, OperatorInfo,
        /// FileName and theSignedForm, each paired with the member spelled the same way, including
        /// case, on the output type.
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>Constructor</summary> 
        public SetConfigFileParameter()
        {
            /// <summary>Initialization</summary> 
            string[,] ParameterTable =
            {
                {"AppReqExtSetConfigFile.FunctionVersion", "ReqSetConfigFile.FunctionVersion"},
                {"AppReqExtSetConfigFile.OperatorInfo", "ReqSetConfigFile.OperatorInfo"},
                {"AppReqExtSetConfigFile.FileName", "ReqSetConfigFile.FileName"},
                {"AppReqExtSetConfigFile.theSignedForm", "ReqSetConfigFile.theSignedForm"}
            };

            // A member added to either message type must also get a row here, since only paths in
            // this table are handed to CopyTo.
            this.ReqParameterTable = ParameterTable;
        }

        /// <summary>Convert from AppReqExtSetConfigFile to ReqSetConfigFile</summary>
        public ReqSetConfigFile ToReqSdkIF(BaseApp::Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile input)
        {
            ReqSetConfigFile oSdkIF = new ReqSetConfigFile();

            Convert.CopyValue oCopyValue = new Convert.CopyValue();
            // oSdkIF is returned below regardless of the boolean this call produces.
            if (oCopyValue.CopyTo(false, this.ReqParameterTable, input, oSdkIF))
            {
            }

            return oSdkIF;
        }
    }
}
