/*
 * Converts a version 3.8 AppReqExtGetApplicationDetails message into the SDK's
 * ReqGetApplicationDetails by handing CopyValue a one-row table of member paths. The table is
 * built once per converter instance, and each ToReqSdkIF call makes a fresh output object and a
 * fresh CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
using AppReqExtGetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
        internal class GetApplicationDetailsParameter
        {
        /// <summary>
        /// Rows are {input path, output path} strings, and the compiler never checks them against
        /// either type.
        /// </summary>
        string[,] ReqParameterTable;

        public GetApplicationDetailsParameter()
        {
            this.ReqParameterTable = new string[,]
            {
                {
                    "AppReqExtGetApplicationDetails.ApplicationRegistration",
                    "ReqGetApplicationDetails.ApplicationRegistration",
                }
            };
        }

        public ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            ReqGetApplicationDetails output = new ReqGetApplicationDetails();
            {
                CopyValue copy = new CopyValue();
                copy.CopyTo(false, this.ReqParameterTable, input, output);
            }

            return output;
        }


        }
}
