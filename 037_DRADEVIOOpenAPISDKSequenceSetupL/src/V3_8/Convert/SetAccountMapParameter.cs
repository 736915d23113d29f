/*
 * Converts a 3.8 AppReqExtSetAccountMap into a ReqSetAccountMap using a three-row path table,
 * mapping ApplicationRegistration, SpecialUserType and AccountMap each to the same-named member on
 * the output. The table lives with the converter instance and every call reuses it.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;
using AppReqExtSetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class SetAccountMapParameter
    {
        string[,] ReqParameterTable;

        public SetAccountMapParameter()
        {
            // A member missing from this table is never named to CopyTo, so a field added to
            // either message type also needs a new row here.
            this.ReqParameterTable = new string[,]
            {
                {
                    "AppReqExtSetAccountMap.ApplicationRegistration",
                    "ReqSetAccountMap.ApplicationRegistration",
                },
                {
                    "AppReqExtSetAccountMap.SpecialUserType",
                    "ReqSetAccountMap.SpecialUserType",
                },
                {
                    "AppReqExtSetAccountMap.AccountMap",
                    "ReqSetAccountMap.AccountMap",
                }
            };
        }

        public ReqSetAccountMap ToReqSdkIF(AppReqExtSetAccountMap input)
        {
            ReqSetAccountMap output = new ReqSetAccountMap();
            {
                CopyValue copy = new CopyValue();
                copy.CopyTo(false, this.ReqParameterTable, input, output);
            }
            return output;
        }
    }
}
