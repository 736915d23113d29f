using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Class for converting of DeleteIcon version 4.7.0
    /// </summary>
    class DeleteIconParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// Constructor
        /// </summary>
        public DeleteIconParameter()
        {
            {

                // Four rows, each naming one member that keeps its name from AppReqExtDeleteIcon
                // to ReqDeleteIcon. GetIconParameter lists the same four member names for the
                // GetIcon requests.
                string[,] ParameterTable =
                {
                    {"AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration"},
                    {"AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType"},
                    {"AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon"},
                    {"AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting"},
                };

                ReqParameterTable = ParameterTable;
            }
        }
        /// <summary>
        /// Convert parameter from SDK Request on Application to SDK Request on OpenAPI
        /// </summary>
        /// <param name="input">SDK Request on Application</param>
        /// <returns>SDK Request on OpenAPI</returns>
        public ReqDeleteIcon ToReqSdkIF(AppReqExtDeleteIcon input)
        {
            // The output starts as a freshly constructed ReqDeleteIcon. Anything CopyTo does not
            // set keeps its constructor value.
            var output = new ReqDeleteIcon();
            var convertManager = new CopyValue();

            convertManager.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
