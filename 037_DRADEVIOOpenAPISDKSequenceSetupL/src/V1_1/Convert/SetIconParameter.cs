/*
 * Converts the version 1.1 application request for setting an icon into the SDK request. It passes
 * a six-row path table, the input and a new output object to CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    using System.Collections.Generic;

    /// <summary>
    /// 引数変換IFパラメータクラス
    /// </summary>
    internal class SetIconParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// 引数変換IFパラメータクラス(コンストラクタ) 
        /// </summary>
        public SetIconParameter()
            : base()
        {
            // Besides ApplicationRegistration and IconType, the rows carry both icon kinds, the
            // file name and theSignedForm. Each maps to the member of the same name on the SDK
            // request.
            this.ReqParameterTable = new string[,]
            {
                {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
                {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
                {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
                {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
                {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
                {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"}
            };
        }

        /// <summary>
        /// アプリ入力型から能力SDK入力型を生成
        /// </summary>
        /// <param name="input">アプリ入力型</param>
        /// <returns>能力SDK入力型</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ReqSetIcon();
            CopyValue cv = new CopyValue();
            // The table is built once per instance, so one converter can serve repeated calls,
            // while each call still fills a fresh output.
            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
