/*
 * Converts a version 2.5 AppReqExtGetAccountMapConfiguration message into a
 * ReqGetAccountMapConfiguration request. A mapping table built in the constructor is handed, with
 * the input and a new output object, to CopyValue.CopyTo, which receives the paths to copy. The
 * table stays unchanged after construction, so the instance can be reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;
using BaseApp = DRADEVIO.OpenAPISDK.MessageSetup2_5Library;
using CurApp = DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using CommonUse = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    ///<summary>Convert from AppReqExtGetAccountMapConfiguration to ReqGetAccountMapConfiguration</summary>
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// One row, [source path, destination path], linking ApplicationRegistration on the input
        /// type to ApplicationRegistration on the output type; any member not listed is not named
        /// to CopyTo.
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>Constructor</summary> 
        public GetAccountMapConfigurationParameter()
        {
            /// <summary>Initialization</summary> 
            string[,] ParameterTable =
            {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccountMapConfiguration.ApplicationRegistration"}
            };

            this.ReqParameterTable = ParameterTable;
        }

        /// <summary>Convert from AppReqExtGetAccountMapConfiguration to ReqGetAccountMapConfiguration</summary>
        public ReqGetAccountMapConfiguration ToReqSdkIF(BaseApp::Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration input)
        {
            ReqGetAccountMapConfiguration oSdkIF = new ReqGetAccountMapConfiguration();

            // A new CopyValue is created per call, so no copier state carries over between
            // conversions.
            Convert.CopyValue oCopyValue = new Convert.CopyValue();
            // The output object is returned regardless of the boolean CopyTo gives back.
            if (oCopyValue.CopyTo(false, this.ReqParameterTable, input, oSdkIF))
            {
            }

            return oSdkIF;
        }
    }
}
