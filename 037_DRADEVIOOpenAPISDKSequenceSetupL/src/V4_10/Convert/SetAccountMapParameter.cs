/*
 * Builds the SDK ReqSetAccountMap for the V4_10 message layer from an AppReqExtSetAccountMap. The
 * constructor stores a three-row table, and ToReqSdkIF passes that table, the input and a new
 * output to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetAccountMapParameter
    {
        /// <summary>
        /// In each row, the left string names a member of the AppReqExtSetAccountMap input and the
        /// right string names the ReqSetAccountMap member paired with it.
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
