/*
 * Converts a version 2.5 AppReqExtSetAccountMapConfiguration message into a
 * ReqSetAccountMapConfiguration request. The constructor lists six member paths to carry over, and
 * ToReqSdkIF passes that list, the input and a new request to CopyValue.CopyTo. The table is not
 * changed after construction, so each call uses the same six pairs and one instance can be reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;
using BaseApp = DRADEVIO.OpenAPISDK.MessageSetup2_5Library;
using CurApp = DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using CommonUse = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    ///<summary>Convert from AppReqExtSetAccountMapConfiguration to ReqSetAccountMapConfiguration</summary>
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Rows are [source path, destination path]; this table is 6 by 2, covering
        /// ApplicationRegistration, CurrencyUnit, UnitSize, DocumentSizeList, ScanAccountForm and
        /// Configuration, each mapped to the member of the same name on the output type.
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>Constructor</summary> 
        public SetAccountMapConfigurationParameter()
        {
            /// <summary>Initialization</summary> 
            string[,] ParameterTable =
            {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccountMapConfiguration.Configuration"}
            };

            // A member added to either message type must also get a row here, since only paths in
            // this table are handed to CopyTo.
            this.ReqParameterTable = ParameterTable;
        }

        /// <summary>Convert from AppReqExtSetAccountMapConfiguration to ReqSetAccountMapConfiguration</summary>
        public ReqSetAccountMapConfiguration ToReqSdkIF(BaseApp::Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration input)
        {
            // A fresh request per call keeps each result independent of earlier conversions.
            ReqSetAccountMapConfiguration oSdkIF = new ReqSetAccountMapConfiguration();

            Convert.CopyValue oCopyValue = new Convert.CopyValue();
            // The boolean from CopyTo leads to an empty branch, so oSdkIF is returned in both
            // cases.
            if (oCopyValue.CopyTo(false, this.ReqParameterTable, input, oSdkIF))
            {
            }

            return oSdkIF;
        }
    }
}
