/*
 * Builds an SDK set-account-map request from the application-side request. It passes a three-row
 * member-name table, the input and a new output to CopyValue.CopyTo, then returns the output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtSetAccountMapNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;
    using System;
    using System.Runtime.CompilerServices;

    internal class SetAccountMapParameter
    {
        /// <summary>
        /// The rows map ApplicationRegistration, SpecialUserType and AccountMap, in that order.
        /// Each row keeps the same member name on both sides, and the first column always names the
        /// input type.
        /// </summary>
        private string[,] ReqParameterTable = new string[,] { { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" }, { "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" }, { "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" } };

        public ReqSetAccountMap ToReqSdkIF(AppReqExtSetAccountMap input)
        {
            ReqSetAccountMap output = new ReqSetAccountMap();
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
