/*
 * Converts a version 3.6 authentication-status message (AppReqExtConfirm) into the SDK's
 * ReqConfirm request, copying Session, ApplicationRegistration and Item through CopyValue's
 * reflection-based table copy.
 */
using MessageVersion = DRADEVIO.OpenAPISDK.MessageSetup3_6Library;
using SdkVersion = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// 介接用ファイル変換クラス(認証状態応答アプリに対応するメッセージとの変換 Version3.6対応)  
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// 認証状態応答アプリパラメータ一覧
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
            // Column 0 holds paths on AppReqExtConfirm and column 1 the matching paths on
            // ReqConfirm. CopyTo compares each first segment with the object's short type name, so
            // renaming either class without updating these strings makes every row skip silently.
            ReqParameterTable = new string[,] 
            {
                { "AppReqExtConfirm.Session" , "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration" , "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item" , "ReqConfirm.Item" },
            };
        }

        /// <summary>
        /// 認証状態応答アプリ認証状態通知メッセージ⇒認証状態応答アプリPlug-in認証状態通知要求メッセージに変換を行う
        /// </summary>
        /// <param name="input">
        /// 認証状態応答アプリ認証状態通知メッセージ</param>
        /// <returns>
        /// 認証状態応答アプリPlug-in認証状態通知要求メッセージ</returns>
        public SdkVersion.Define.ReqConfirmNS.ReqConfirm ToReqSdkIF(MessageVersion.Define.AppReqExtConfirmNS.AppReqExtConfirm input)
        {
            // With false, CopyTo reads column 0 from input and writes column 1 into this fresh
            // ReqConfirm. Properties whose source value is null or an array keep ReqConfirm's
            // defaults, and the output is returned even if no row matched.
            SdkVersion.Define.ReqConfirmNS.ReqConfirm output = new SdkVersion.Define.ReqConfirmNS.ReqConfirm();
            CopyValue CV = new CopyValue();
            CV.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
