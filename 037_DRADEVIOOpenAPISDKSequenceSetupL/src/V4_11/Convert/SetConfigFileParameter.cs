/*
 * Converts a V4_11 AppReqExtSetConfigFile into the SDK ReqSetConfigFile. The constructor stores a
 * four-row table of member names, and ToReqSdkIF passes that table, the input and a newly created
 * ReqSetConfigFile to CopyValue.CopyTo, then returns the new object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class SetConfigFileParameter
    {
        private string[,] ReqParameterTable;

        public SetConfigFileParameter()
        {
            // The left string in each row names an input member and the right string names the
            // matching output member; all four pairs use the same member name on both sides,
            // including the lower-case theSignedForm.
            string[,] p_String_Table = {
            { "AppReqExtSetConfigFile.FunctionVersion"
                                                        , "ReqSetConfigFile.FunctionVersion" }
            ,
            { "AppReqExtSetConfigFile.OperatorInfo"
                                                        , "ReqSetConfigFile.OperatorInfo" }
            ,
            { "AppReqExtSetConfigFile.FileName"
                                                        , "ReqSetConfigFile.FileName" }
            ,
            { "AppReqExtSetConfigFile.theSignedForm"
                                                        , "ReqSetConfigFile.theSignedForm" }
            };

            ReqParameterTable = p_String_Table;
        }

        public ReqSetConfigFile ToReqSdkIF(AppReqExtSetConfigFile input)
        {
            ReqSetConfigFile p_ReqSdkIF = new ReqSetConfigFile();
            CopyValue p_cv = new CopyValue();
            p_cv.CopyTo(false, ReqParameterTable, input, p_ReqSdkIF);
            return p_ReqSdkIF;
        }
    }
}
