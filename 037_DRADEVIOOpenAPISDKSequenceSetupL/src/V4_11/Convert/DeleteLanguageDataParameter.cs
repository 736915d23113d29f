/*
 * Converts an AppReqExtDeleteLanguageData message from MessageSetup4_11Library into a new
 * ReqDeleteLanguageData request. ToReqSdkIF hands a one-row name table, built in the constructor,
 * to CopyValue.CopyTo along with the input and the new output.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// DeleteLanguageDataParameter
    /// </summary>
    internal class DeleteLanguageDataParameter
    {
        private string[,] ReqParameterTable;
        /// <summary>
        /// DeleteLanguageDataParameter
        /// </summary>
        public DeleteLanguageDataParameter()
        {
            // The single row pairs SpecifiedLanguage on the input type with SpecifiedLanguage on
            // the output type. It is the only member this conversion names.
            ReqParameterTable = new string[,] { 
            {"AppReqExtDeleteLanguageData.SpecifiedLanguage",
             "ReqDeleteLanguageData.SpecifiedLanguage"},
            };
        }

        /// <summary>
        /// ToReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtDeleteLanguageData</param>
        /// <returns>ReqDeleteLanguageData</returns>
        public SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqSdkIF(
    MessageSetup4_11Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
        {
            SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData output = new SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();
            CopyValue copy = new CopyValue();
            // CopyTo is the sole fill step, run on a CopyValue made for this call alone.
            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;

        }
    }
}
