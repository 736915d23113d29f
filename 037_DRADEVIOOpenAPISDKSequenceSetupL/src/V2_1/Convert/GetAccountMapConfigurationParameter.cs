/*
 * Converts a version 2.1 get-account-map-configuration define object into the SDK
 * ReqGetAccountMapConfiguration. It copies only the ApplicationRegistration path listed in its
 * table with CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;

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
    class GetAccountMapConfigurationParameter 
    {
        // AppReqExt → 入出力IF名
        // SDK        → SDK共通I/F名
        private string[,] ReqParameterTable;

        public GetAccountMapConfigurationParameter()
        {
            // The table has one row, so ApplicationRegistration is the only member carried from
            // the define object into the request.
            ReqParameterTable = new string[1, 2]{
                    {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccountMapConfiguration.ApplicationRegistration"},
                };
        }

        // ＊＊＊＊＊　入力（別ライセンサイト→SDK）　変換メソッド
        // 入力IFの引数の数分定義をお願いします。
        public ReqGetAccountMapConfiguration ToReqSdkIF(MessageSetup2_1Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration input)
        {
            ReqGetAccountMapConfiguration reqSdkIF = new ReqGetAccountMapConfiguration();

            CopyValue CopyValue = new CopyValue();
            // A fresh CopyValue with no flags set performs the copy, and the request built above
            // is returned in either case.
            CopyValue.CopyTo(false, this.ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
