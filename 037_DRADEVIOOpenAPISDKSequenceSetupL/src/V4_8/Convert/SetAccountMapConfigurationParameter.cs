/*
 * Produces a new ReqSetAccountMapConfiguration for an AppReqExtSetAccountMapConfiguration request
 * from MessageSetup4_8 by handing CopyValue.CopyTo a fixed table of member-path pairs, the input
 * and the new output; the table is built once when the instance is constructed.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// ReqSdkIFパラメータテーブル
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// Six rows pair ApplicationRegistration, CurrencyUnit, UnitSize, DocumentSizeList,
        /// ScanAccountForm and Configuration under the same name on both sides; row 3, for example,
        /// holds "AppReqExtSetAccountMapConfiguration.DocumentSizeList" and
        /// "ReqSetAccountMapConfiguration.DocumentSizeList".
        /// </summary>
        public SetAccountMapConfigurationParameter()
        {
            //0:DRADEVIO.OpenAPISDK.MessageSetup4.8Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration
            //1:DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration
            string[,] ReqTmp = {{"AppReqExtSetAccountMapConfiguration.ApplicationRegistration","ReqSetAccountMapConfiguration.ApplicationRegistration"},{"AppReqExtSetAccountMapConfiguration.CurrencyUnit","ReqSetAccountMapConfiguration.CurrencyUnit"},{"AppReqExtSetAccountMapConfiguration.UnitSize","ReqSetAccountMapConfiguration.UnitSize"},{"AppReqExtSetAccountMapConfiguration.DocumentSizeList","ReqSetAccountMapConfiguration.DocumentSizeList"},{"AppReqExtSetAccountMapConfiguration.ScanAccountForm","ReqSetAccountMapConfiguration.ScanAccountForm"},{"AppReqExtSetAccountMapConfiguration.Configuration","ReqSetAccountMapConfiguration.Configuration"}};
            ReqParameterTable = ReqTmp;
        }


        public ReqSetAccountMapConfiguration ToReqSdkIF(AppReqExtSetAccountMapConfiguration input)
        {
            ReqSetAccountMapConfiguration output = new ReqSetAccountMapConfiguration();
            CopyValue CopyObj = new CopyValue();
            bool BaseType = false;
            // Members left out of the table are not named to CopyTo; each call gets a new output,
            // while the table stays shared.
            CopyObj.CopyTo(BaseType, ReqParameterTable, input, output);

            return output;
        }
    }
}
