/*
 * Turns a 3.5 extended delete-language-data request into ReqDeleteLanguageData. The only mapped
 * member is SpecifiedLanguage, which is passed by path through CopyValue.CopyTo.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    class DeleteLanguageDataParameter
    {
        string[,] ReqParameterTable;

        public DeleteLanguageDataParameter()
        {
            ReqParameterTable = new string[,] {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}
            };
        }

        /// <summary>
        /// The request and the CopyValue are created per call, so only the path table carries over
        /// between calls on the same instance.
        /// </summary>
        public ReqDeleteLanguageData ToReqSdkIF(AppReqExtDeleteLanguageData input)
        {
            ReqDeleteLanguageData ReqData = new ReqDeleteLanguageData();
            CopyValue CopyValue = new CopyValue();

            //設定
            CopyValue.CopyTo(false, ReqParameterTable, input, ReqData);

            //終了
            return ReqData;
        }
    }
}
