/*
 * Converts an application-side get-account-map-configuration request into the SDK request. It
 * gives CopyValue.CopyTo a one-row name table, the input and a freshly created output, then
 * returns that output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetAccountMapConfigurationNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;
    using System;
    using System.Runtime.CompilerServices;

    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Only ApplicationRegistration is mapped, and it has the same member name on both sides.
        /// Adding a member means adding a row here.
        /// </summary>
        private string[,] ReqParameterTable = new string[,] { { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccountMapConfiguration.ApplicationRegistration" } };

        public ReqGetAccountMapConfiguration ToReqSdkIF(AppReqExtGetAccountMapConfiguration input)
        {
            ReqGetAccountMapConfiguration output = new ReqGetAccountMapConfiguration();
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
