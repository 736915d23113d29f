/*
 * Turns a version 4.10 AppReqExtGetIcon into a ReqGetIcon by giving CopyValue.CopyTo a four-row
 * table, the input and a new output object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class GetIconParameter
    {
        /// <summary>
        /// The rows pair ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting on
        /// the input with the same-named members of the output. The table is set once in the
        /// constructor and used only by ToReqSdkIF.
        /// </summary>
        private string[,] ReqParameterTable;

        public GetIconParameter()
        {
            string[,] parameterTable = {
                                        {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                                        {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                                        {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
                                        {"AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting"}
                                       };

            ReqParameterTable = parameterTable;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
