using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Class for converting of GetIcon version 4.5.0
    /// </summary>
    class GetIconParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// Constructor
        /// </summary>
        public GetIconParameter()
        {
            {

                // These are the same four member names as the DeleteIcon mapping, here copied from
                // AppReqExtGetIcon to ReqGetIcon. Each left path starts with the input type name
                // and each right path with the output type name.
                string[,] ParameterTable =
                {
                    {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                    {"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
                    {"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
                    {"AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting"},
                };

                ReqParameterTable = ParameterTable;
            }
        }
        /// <summary>
        /// Convert parameter from SDK Request on Application to SDK Request on OpenAPI
        /// </summary>
        /// <param name="input">SDK Request on Application</param>
        /// <returns>SDK Request on OpenAPI</returns>
        public ReqGetIcon ToReqSdkIF(AppReqExtGetIcon input)
        {
            // A new ReqGetIcon and a new CopyValue are created on every call, so nothing from one
            // conversion carries into the next.
            var output = new ReqGetIcon();
            var convertManager = new CopyValue();

            convertManager.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
