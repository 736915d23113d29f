/*
 * Converts the version 2.0 GetIcon request into the SDK GetIcon request. It uses a table identical
 * to the version 1.0 converter's; only the input type differs.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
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
            // Three rows map ApplicationRegistration, IconType and Icon to the members of the same
            // name on the SDK request.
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
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtGetIconNS.AppReqExtGetIcon input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.ReqGetIcon();
            CopyValue cv = new CopyValue();
            // The table comes from the constructor and is shared by every call; each call builds
            // and returns its own output.
            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
