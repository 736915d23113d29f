/*
 * Maps an AppReqExtSetIcon message from MessageSetup2_5Library onto a new ReqSetIcon request. The
 * constructor fills a name table once, and each ToReqSdkIF call hands that table, the input and a
 * fresh output to CopyValue.CopyTo. The calls therefore share only a table that nothing rewrites
 * after construction.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// SetIconParameter
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// Each of the six rows holds two dotted paths: the first names a member of the input type,
        /// and the second names the same-named member of the output type.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// SetIconParameter
        /// </summary>
        public SetIconParameter()
        {
            ReqParameterTable = new string[,] { 
            {"AppReqExtSetIcon.ApplicationRegistration",
             "ReqSetIcon.ApplicationRegistration"},
            {"AppReqExtSetIcon.IconType",
             "ReqSetIcon.IconType"},
            {"AppReqExtSetIcon.ApplicationLogoIcon",
             "ReqSetIcon.ApplicationLogoIcon"},
            {"AppReqExtSetIcon.CommonIcon",
             "ReqSetIcon.CommonIcon"},
            {"AppReqExtSetIcon.FileName",
             "ReqSetIcon.FileName"},
            {"AppReqExtSetIcon.theSignedForm",
             "ReqSetIcon.theSignedForm"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtSetIcon</param>
        /// <returns>ReqSetIcon</returns>
        public SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon ToReqSdkIF(
            MessageSetup2_5Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon output = new SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon();
            // A new CopyValue is made on every call, so its settings start from their defaults and
            // nothing carries over between conversions.
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
