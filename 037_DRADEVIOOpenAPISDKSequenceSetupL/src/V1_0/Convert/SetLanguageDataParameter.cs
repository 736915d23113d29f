/*
 * Converts an outer AppReqExtSetLanguageData request into the SDK-side ReqSetLanguageData by
 * handing a path table to CopyValue. The constructor builds the table once per instance, and each
 * ToReqSdkIF call creates a fresh output and a fresh CopyValue, so separate calls share only the
 * table.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.NvpXPath;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class SetLanguageDataParameter
    {
        private string[,] ReqParameterTable;

        public SetLanguageDataParameter()
        {
            // Each row pairs a dotted path rooted at the input type with the matching path rooted
            // at the output type. The three rows cover SpecifiedLanguage, ControlList and Screen.
            ReqParameterTable = new string[3, 2]
            {
                {"AppReqExtSetLanguageData.SpecifiedLanguage","ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList","ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen","ReqSetLanguageData.Screen"}
            };
        }

        /// <summary>
        /// AppReqExt -> Req
        /// Convert from AppReqExtSetLanguageData(outer) to ReqSetLanguageData(ReqSdkIF)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData ToReqSdkIF(MessageSetup1_0Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData input)
        {
            SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData output = new SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData();

            CopyValue acv = new CopyValue();
            acv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
