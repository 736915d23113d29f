/*
 * Builds a ReqDeleteLanguageData from a version 3.6 AppReqExtDeleteLanguageData by passing a
 * one-row name table, the input and a new output object to CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Each row holds two dotted names: the left starts with the input type's name and the
        /// right with the output type's name. It is filled once per instance.
        /// </summary>
        private string[,] ReqParameterTable;

        public DeleteLanguageDataParameter()
        {
            string[,] parameterTable = {
                                        {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}
                                       };

            ReqParameterTable = parameterTable;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_6Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
