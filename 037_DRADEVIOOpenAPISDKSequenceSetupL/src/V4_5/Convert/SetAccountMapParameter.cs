/*
 * Produces a new ReqSetAccountMap for an AppReqExtSetAccountMap request from MessageSetup4_5 by
 * handing CopyValue.CopyTo a fixed table of member-path pairs, the input and the new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class SetAccountMapParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// Three rows pair ApplicationRegistration, SpecialUserType and AccountMap under the same
        /// name on both sides; row 1 holds "AppReqExtSetAccountMap.SpecialUserType" and
        /// "ReqSetAccountMap.SpecialUserType".
        /// </summary>
        public SetAccountMapParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.5Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS.ReqSetAccountMap
            string[,] ReqTmp = {{"AppReqExtSetAccountMap.ApplicationRegistration","ReqSetAccountMap.ApplicationRegistration"},{"AppReqExtSetAccountMap.SpecialUserType","ReqSetAccountMap.SpecialUserType"},{"AppReqExtSetAccountMap.AccountMap","ReqSetAccountMap.AccountMap"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqSetAccountMap ToReqSdkIF(AppReqExtSetAccountMap input)
        {
            ReqSetAccountMap output = new ReqSetAccountMap();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // The table is built once per instance and reused, while each call gets a new output.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
