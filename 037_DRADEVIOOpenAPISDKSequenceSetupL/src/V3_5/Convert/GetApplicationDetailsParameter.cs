/*
 * Builds a ReqGetApplicationDetails request from a version 3.5 AppReqExtGetApplicationDetails
 * message. A single-row table of member paths is set in the constructor, and ToReqSdkIF passes it
 * with the input and a newly created request to CopyValue.CopyTo. The table is only read after
 * construction, so conversions on one instance all share the same mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.EnumDefine;
using BaseApp = DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
using CurApp = DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using CommonUse = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    ///<summary>Convert from AppReqExtGetApplicationDetails to ReqGetApplicationDetails</summary>
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// The one [input path, output path] row pairs ApplicationRegistration on the message with
        /// ApplicationRegistration on the request.
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>Constructor</summary> 
        public GetApplicationDetailsParameter()
        {
            /// <summary>Initialization</summary> 
            string[,] ParameterTable =
            {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}
            };

            this.ReqParameterTable = ParameterTable;
        }

        /// <summary>Convert from AppReqExtGetApplicationDetails to ReqGetApplicationDetails</summary>
        public ReqGetApplicationDetails ToReqSdkIF(BaseApp::Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails input)
        {
            // Created anew on every call, so the returned object is never shared between
            // conversions.
            ReqGetApplicationDetails oSdkIF = new ReqGetApplicationDetails();

            Convert.CopyValue oCopyValue = new Convert.CopyValue();
            // The true or false result of CopyTo does not change what is returned.
            if (oCopyValue.CopyTo(false, this.ReqParameterTable, input, oSdkIF))
            {
            }

            return oSdkIF;
        }
    }
}
