/*
 * Converts a 3.7 extended set-account-map-configuration request into
 * ReqSetAccountMapConfiguration. The constructor fills a six-row table that pairs source and
 * destination member paths. ToReqSdkIF creates the request and a CopyValue, calls CopyTo once with
 * the table, and returns the request. Every row maps a member to the member of the same name on
 * the other side.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;

using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class SetAccountMapConfigurationParameter
    {
        string[,] ReqParameterTable;

        public SetAccountMapConfigurationParameter()
        {
            // The rows, in order, are ApplicationRegistration, CurrencyUnit, UnitSize,
            // DocumentSizeList, ScanAccountForm and Configuration, each written as source path
            // then destination path.
            ReqParameterTable = new string[,] {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccountMapConfiguration.Configuration"}
            };
        }

        public ReqSetAccountMapConfiguration ToReqSdkIF(AppReqExtSetAccountMapConfiguration input)
        {
            ReqSetAccountMapConfiguration ReqData = new ReqSetAccountMapConfiguration();
            CopyValue CopyValue = new CopyValue();

            //設定
            CopyValue.CopyTo(false, ReqParameterTable, input, ReqData);


            //終了
            return ReqData;
        }
    }
}
