/*
 * Converts a version 2.1 delete-application define object into the SDK ReqDeleteApplication. It
 * copies ApplicationRegistration through the one-row path table with CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    // ＊＊＊＊＊　引数設定クラス
    //
    // 名前規則);
    // 　→ SDK定義のクラス名＋「Parameter」
    // 
    // 整合性チェック方法);
    // 　→ AppとSDKが同時にアップデートされることはほぼ無いので
    //      新引数が作成されたなどは自前で対応して下さい。
    // 　→ 複合データは可能であれば無しで作ってもらえれば。
    class DeleteApplicationParameter 
    {
        // AppReqExt → 入出力IF名
        // SDK        → SDK共通I/F名
        private string[,] ReqParameterTable;

        public DeleteApplicationParameter()
        {
            // The single row pairs ApplicationRegistration on the 2.1 define object with the same
            // member on the SDK request.
            ReqParameterTable = new string[1, 2]{
                    {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"},
                };
        }

        // ＊＊＊＊＊　入力（別ライセンサイト→SDK）　変換メソッド
        // 入力IFの引数の数分定義をお願いします。
        public ReqDeleteApplication ToReqSdkIF(MessageSetup2_1Library.Define.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication input)
        {
            ReqDeleteApplication reqSdkIF = new ReqDeleteApplication();

            CopyValue CopyValue = new CopyValue();
            // CopyValue is used with its default settings, since no flags are set on it before the
            // table copy.
            CopyValue.CopyTo(false, this.ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
