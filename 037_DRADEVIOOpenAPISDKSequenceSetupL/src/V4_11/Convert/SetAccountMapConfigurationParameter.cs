/*
 * Converts an AppReqExtSetAccountMapConfiguration from the MessageSetup4_11Library into the SDK's
 * ReqSetAccountMapConfiguration. The constructor builds a table of paired member paths, and
 * ToReqSdkIF hands that table, the input and a new output object to CopyValue.CopyTo. The table is
 * filled once per converter instance, and each call returns a separate output.
 */
using System;


using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetAccountMapConfigurationNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class SetAccountMapConfigurationParameter
    {
        private string[,] ReqParameterTable;

        public SetAccountMapConfigurationParameter()
        {
            // Six rows, one per member: ApplicationRegistration, CurrencyUnit, UnitSize,
            // DocumentSizeList, ScanAccountForm and Configuration. Each row pairs the input path
            // in column 0 with the same-named output path in column 1.
            ReqParameterTable = new string[,] { { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccountMapConfiguration.ApplicationRegistration" }
                                                ,{ "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccountMapConfiguration.CurrencyUnit" }
                                                ,{ "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccountMapConfiguration.UnitSize" }
                                                ,{ "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccountMapConfiguration.DocumentSizeList" }
                                                ,{ "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccountMapConfiguration.ScanAccountForm" }
                                                ,{ "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccountMapConfiguration.Configuration" }
                                              };
        }

        public ReqSetAccountMapConfiguration ToReqSdkIF(AppReqExtSetAccountMapConfiguration input)
        {
            // SDK-API Request Information Information
            ReqSetAccountMapConfiguration output = new ReqSetAccountMapConfiguration();
            //parameter set
            CopyValue copyvalue = new CopyValue();
            // A new CopyValue is created for every call, so no CopyValue instance is reused from
            // one conversion to the next.
            copyvalue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }

    }
}
