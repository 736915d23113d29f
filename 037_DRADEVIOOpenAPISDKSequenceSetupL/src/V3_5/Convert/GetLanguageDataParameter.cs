/*
 * Converts an outer AppReqExtGetLanguageData request into the SDK-side ReqGetLanguageData by
 * passing a one-row path table to CopyValue. Each ToReqSdkIF call builds a new output and a new
 * CopyValue, so only the table persists between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.NvpXPath;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class GetLanguageDataParameter
    {
        private string[,] ReqParameterTable;

        public GetLanguageDataParameter()
        {
            // The single row maps SpecifiedLanguage on the input to SpecifiedLanguage on the
            // output, so that is the only member named to CopyTo.
            ReqParameterTable = new string[1, 2]
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage"}
            };
        }

        /// <summary>
        /// AppReqExt -> Req
        /// Convert from AppReqExtGetLanguageData(outer) to ReqGetLanguageData(ReqSdkIF)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData ToReqSdkIF(MessageSetup3_5Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData input)
        {
            SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData output = new SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData();

            CopyValue acv = new CopyValue();
            acv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
