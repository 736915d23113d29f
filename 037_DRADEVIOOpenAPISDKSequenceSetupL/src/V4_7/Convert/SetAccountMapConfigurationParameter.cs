/*
 * Converts a MessageSetup4_7Library AppReqExtSetAccountMapConfiguration request into a
 * ReqSetAccountMapConfiguration. The constructor builds a table of source and destination paths
 * once per instance. ToReqSdkIF then hands that table, the input and a new output object to
 * CopyValue.CopyTo and returns the output.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class SetAccountMapConfigurationParameter
    {
        private string[,] ReqParameterTable;

        public SetAccountMapConfigurationParameter()
        {
            // Each row pairs a path under AppReqExtSetAccountMapConfiguration in column 0 with the
            // same member under ReqSetAccountMapConfiguration in column 1. All six rows keep the
            // member names unchanged.
            ReqParameterTable = new string[,]{
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration","ReqSetAccountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit","ReqSetAccountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize","ReqSetAccountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList","ReqSetAccountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm","ReqSetAccountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration","ReqSetAccountMapConfiguration.Configuration"},
            };
        }

        /// <summary>
        /// A fresh output object and a fresh CopyValue are made on every call, so no result is
        /// shared between calls.
        /// </summary>
        public ReqSetAccountMapConfiguration ToReqSdkIF(MessageSetup4_7Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration input)
        {
            ReqSetAccountMapConfiguration outputConf;
            outputConf = new ReqSetAccountMapConfiguration();
            new CopyValue().CopyTo(false, ReqParameterTable, input, outputConf);

            return outputConf;
        }
    }
}
