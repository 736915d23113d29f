/*
 * Builds the SDK ReqSetAccountMap for the V4_12 message layer from an AppReqExtSetAccountMap. Its
 * table maps ApplicationRegistration, SpecialUserType and AccountMap to members of the same name,
 * and ToReqSdkIF passes the table, the input and a new output to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class SetAccountMapParameter
    {
        /// <summary>
        /// The table is filled once in the constructor, so one converter instance can be reused for
        /// several inputs.
        /// </summary>
        private string[,] ReqParameterTable;

        public SetAccountMapParameter()
        {
            string[,] p_String_Table = {
            { "AppReqExtSetAccountMap.ApplicationRegistration"
                                                        , "ReqSetAccountMap.ApplicationRegistration" }
            ,
            { "AppReqExtSetAccountMap.SpecialUserType"
                                                        , "ReqSetAccountMap.SpecialUserType" }
            ,
            { "AppReqExtSetAccountMap.AccountMap"
                                                        , "ReqSetAccountMap.AccountMap" }
            };
            ReqParameterTable = p_String_Table;
        }

        public ReqSetAccountMap ToReqSdkIF(AppReqExtSetAccountMap input)
        {
            ReqSetAccountMap p_ReqSdkIF = new ReqSetAccountMap();
            CopyValue p_cv = new CopyValue();
            p_cv.CopyTo(false, ReqParameterTable, input, p_ReqSdkIF);
            return p_ReqSdkIF;
        }
    }
}
