/*
 * Converts an outer AppReqExtSetLanguageData request into the SDK-side ReqSetLanguageData through
 * a path table handed to CopyValue. The table is built once per instance, and each ToReqSdkIF call
 * makes a new output and a new CopyValue.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.NvpXPath;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    internal class SetLanguageDataParameter
    {
        private string[,] ReqParameterTable;

        public SetLanguageDataParameter()
        {
            // Four rows map SpecifiedLanguage, ControlList, Screen and ScreenList to the
            // same-named output members. To carry another member, add a row with both paths and
            // raise the first dimension, since it must equal the initializer's row count.
            ReqParameterTable = new string[4, 2]
            {
                {"AppReqExtSetLanguageData.SpecifiedLanguage","ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList","ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen","ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList","ReqSetLanguageData.ScreenList"}
            };
        }

        /// <summary>
        /// AppReqExt -> Req
        /// Convert from AppReqExtSetLanguageData(outer) to ReqSetLanguageData(ReqSdkIF)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData ToReqSdkIF(MessageSetup2_1Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData input)
        {
            SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData output = new SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData();

            CopyValue acv = new CopyValue();
            acv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
