/*
 * Produces a new ReqSetConfigFile for an AppReqExtSetConfigFile request by handing
 * CopyValue.CopyTo a fixed table of member-path pairs, the input and the new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.Define.AppReqExtSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class SetConfigFileParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// The four rows pair FunctionVersion, OperatorInfo, FileName and theSignedForm under the
        /// same name on both sides; row 3, for example, holds
        /// "AppReqExtSetConfigFile.theSignedForm" and "ReqSetConfigFile.theSignedForm".
        /// </summary>
        public SetConfigFileParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.2Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS.ReqSetConfigFile
            string[,] ReqTmp = {{"AppReqExtSetConfigFile.FunctionVersion","ReqSetConfigFile.FunctionVersion"},{"AppReqExtSetConfigFile.OperatorInfo","ReqSetConfigFile.OperatorInfo"},{"AppReqExtSetConfigFile.FileName","ReqSetConfigFile.FileName"},{"AppReqExtSetConfigFile.theSignedForm","ReqSetConfigFile.theSignedForm"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqSetConfigFile ToReqSdkIF(AppReqExtSetConfigFile input)
        {
            ReqSetConfigFile output = new ReqSetConfigFile();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // Members left out of the table are not named to CopyTo; each call gets a new output,
            // while the table is shared.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
