/*
 * Converts an AppReqExtSetAccountMap request into a new ReqSetAccountMap by handing a name-pair
 * table, the request and a fresh output object to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    class SetAccountMapParameter
    {
        /// <summary>
        /// Each row pairs a member path on AppReqExtSetAccountMap (left) with the ReqSetAccountMap
        /// member it maps to (right).
        /// </summary>
        private string[,] ReqParameterTable =
        {
           {"AppReqExtSetAccountMap.ApplicationRegistration","ReqSetAccountMap.ApplicationRegistration"},
            {"AppReqExtSetAccountMap.SpecialUserType","ReqSetAccountMap.SpecialUserType"},
             {"AppReqExtSetAccountMap.AccountMap","ReqSetAccountMap.AccountMap"}
        };

        public SetAccountMapParameter()
        {

        }


        public ReqSetAccountMap ToReqSdkIF(AppReqExtSetAccountMap input)
        {
            ReqSetAccountMap output = new ReqSetAccountMap();

            CopyValue copy = new CopyValue();

            // The result holds only what CopyTo writes into output, because the same reference is
            // returned unchanged.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
