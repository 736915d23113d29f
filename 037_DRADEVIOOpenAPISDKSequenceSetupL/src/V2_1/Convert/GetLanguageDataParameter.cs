/*
 * Converts the version 2.1 language data request into the SDK request. It passes a one-row path
 * table, the input and a new output object to CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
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
            // SpecifiedLanguage is the only member mapped, so it is the only input member named in
            // what CopyTo is given.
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
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS.ReqGetLanguageData();
            CopyValue cv = new CopyValue();
            // The first argument is false, and the fresh output is returned as CopyTo leaves it.
            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
