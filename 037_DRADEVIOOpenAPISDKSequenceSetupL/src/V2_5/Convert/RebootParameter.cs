/*
 * Converts a version 2.5 restart-app message (AppReqExtReboot) into the SDK's ReqReboot request,
 * copying the three properties named in a path table through CopyValue.
 */
using MessageVersion = DRADEVIO.OpenAPISDK.MessageSetup2_5Library;
using SdkVersion = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// 介接用ファイル変換クラス(再起動アプリに対応するメッセージとの変換 Version2.5対応)  
    /// </summary>
    internal class RebootParameter
    {
        /// <summary>
        /// 再起動アプリパラメータ一覧
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RebootParameter()
        {
            // Each row pairs a path on AppReqExtReboot with the matching path on ReqReboot. The
            // first segment of each path names the message class, and the rest names its property.
            ReqParameterTable = new string[,] 
            {
                { "AppReqExtReboot.FunctionVersion" , "ReqReboot.FunctionVersion" },
                { "AppReqExtReboot.OperatorInfo" , "ReqReboot.OperatorInfo" },
                { "AppReqExtReboot.ApplicationRegistration" , "ReqReboot.ApplicationRegistration" },
            };
        }

        /// <summary>
        /// 再起動アプリ再起動メッセージ⇒再起動アプリPlug-in再起動要求メッセージに変換を行う
        /// </summary>
        /// <param name="input">
        /// 再起動アプリ再起動メッセージ</param>
        /// <returns>
        /// 再起動アプリPlug-in再起動要求メッセージ</returns>
        public SdkVersion.Define.ReqRebootNS.ReqReboot ToReqSdkIF(MessageVersion.Define.AppReqExtRebootNS.AppReqExtReboot input)
        {
            // A new ReqReboot is built on every call. Passing false reads the AppReqExtReboot
            // column from input and writes the ReqReboot column into this object, which is then
            // returned.
            SdkVersion.Define.ReqRebootNS.ReqReboot output = new SdkVersion.Define.ReqRebootNS.ReqReboot();
            CopyValue CV = new CopyValue();
            CV.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }

    }
}
