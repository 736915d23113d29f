/*
 * Converts the version 4.11 language data request into the SDK request. It uses the same one-row
 * table as the version 2.1 converter; only the input type differs.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    using System.Collections.Generic;

    /// <summary>
    /// 引数変換IFパラメータクラス
    /// </summary>
    internal class GetLanguageDataParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// 引数変換IFパラメータクラス(コンストラクタ) 
        /// </summary>
        public GetLanguageDataParameter()
            : base()
        {
            // SpecifiedLanguage is the only member mapped, to the member of the same name on the
            // SDK request.
            this.ReqParameterTable = new string[,]
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage","ReqGetLanguageData.SpecifiedLanguage"}
            };
        }

        /// <summary>
        /// アプリ入力型から能力SDK入力型を生成
        /// </summary>
        /// <param name="input">アプリ入力型</param>
        /// <returns>能力SDK入力型</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData();
            CopyValue cv = new CopyValue();
            // The first argument is false; each call fills and returns its own new output.
            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
