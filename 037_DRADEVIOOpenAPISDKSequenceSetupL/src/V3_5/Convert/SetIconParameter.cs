/*
 * Maps an AppReqExtSetIcon message from MessageSetup3_5Library onto a new ReqSetIcon request. The
 * constructor builds a name table once, and each ToReqSdkIF call passes that table, the input and
 * a fresh output to CopyValue.CopyTo. The table is the only state the calls share.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// SetIconParameter
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// Each of the six rows pairs a member path on the input type with the same-named member
        /// path on the output type.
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
            MessageSetup3_5Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon output = new SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon();
            // A fresh CopyValue per call keeps any flags from one conversion out of the next.
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
