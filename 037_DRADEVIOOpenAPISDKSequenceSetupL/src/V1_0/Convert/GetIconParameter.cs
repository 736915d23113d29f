/*
 * Builds the SDK GetIcon request from the version 1.0 application request. It hands a path table,
 * the input and a new output object to CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    using System.Collections.Generic;

    /// <summary>
    /// 引数変換IFパラメータクラス
    /// </summary>
    internal class GetIconParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// 引数変換IFパラメータクラス(コンストラクタ) 
        /// </summary>
        public GetIconParameter()
            : base()
        {
            // Each row pairs a member path on the application request (left) with the same-named
            // member path on the SDK request (right); three members are listed.
            this.ReqParameterTable = new string[,]
            {
                {"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"},
                {"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"},
                {"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"}
            };
        }

        /// <summary>
        /// アプリ入力型から能力SDK入力型を生成
        /// </summary>
        /// <param name="input">アプリ入力型</param>
        /// <returns>能力SDK入力型</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_0Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon();
            CopyValue cv = new CopyValue();
            // The table is built once in the constructor and reused on every call. The method
            // always returns the object created just above.
            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }

    }
}
