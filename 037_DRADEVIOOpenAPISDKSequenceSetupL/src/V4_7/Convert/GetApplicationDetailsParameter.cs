/*
 * Converts an application-side get-application-details request into the SDK request type. It
 * copies the members named in a fixed table through one CopyValue.CopyTo call onto a new output
 * object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtGetApplicationDetailsNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;
    using System;
    using System.Runtime.CompilerServices;

    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// This is a single row mapping ApplicationRegistration to the same name on the SDK type.
        /// The mapping matches by string only, so both paths must keep these exact spellings.
        /// </summary>
        private string[,] ReqParameterTable = new string[,] { { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" } };

        public ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            ReqGetApplicationDetails output = new ReqGetApplicationDetails();
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
