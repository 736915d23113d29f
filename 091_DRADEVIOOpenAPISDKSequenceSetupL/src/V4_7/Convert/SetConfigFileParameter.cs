/*
 * Builds the version 4.7 config-file request message from the SDK sequence request, in the request
 * direction only. CopyValue.CopyTo receives a four-row name table that lists the message member
 * first and the request member second, and FileStream is set by hand afterwards.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetConfigFileNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.V4_7.Convert;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Acts as a static helper, since the private constructor allows no instances.
    /// </summary>
    internal class SetConfigFileParameter
    {
        #region コンストラクタ

        /// <summary>
        /// SDK-MessageSetupI/F変換クラスの、SetConfigFileリクエストにて、機能拡張設定で
        /// 使用するクラスのインスタンスを初期化します
        /// </summary>
        private SetConfigFileParameter()
        {
            //コンフィグ設定ファイル設定では、機能拡張設定を使用しない
        }

        #endregion コンストラクタ

        #region リクエスト関連

        /// <summary>
        /// リクエスト：ReqSetConfigFileのReqメッセージを作る。
        /// </summary>
        /// <param name="input">リクエスト電文のインターフェース</param>
        /// <returns>リクエスト電文</returns>
        public static AppReqExtSetConfigFile ToReqMessage(ReqSetConfigFile input)
        {
            //-----------------------------------------
            // Requestの場合：第二引数が先、第三引数が後
            // messages.cs の定義を元に変数名を記入

            string[,] setArray = new string[,] {   // (インターフェース上の名称、SDK-Setup の変数名)
                {"AppReqExtSetConfigFile.FunctionVersion","ReqSetConfigFile.FunctionVersion"},
                {"AppReqExtSetConfigFile.OperatorInfo","ReqSetConfigFile.OperatorInfo"},
                {"AppReqExtSetConfigFile.FileName","ReqSetConfigFile.FileName"},
                {"AppReqExtSetConfigFile.theSignedForm","ReqSetConfigFile.theSignedForm"}
            };

            // Each call produces its own message object rather than reusing or returning the
            // input.
            AppReqExtSetConfigFile resultValue = new AppReqExtSetConfigFile();


            // true is the flag used for this request conversion; the name table and both objects
            // go to CopyTo together.
            new CopyValue().CopyTo(returnValue: true, targetArray: setArray, input: input, output: resultValue);

            //単純に同じものを二つ利用できない
            resultValue.FileStream = input.FileStream;

            // The result carries the input's FileStream value, assigned outside the name table.
            return resultValue;
        }
        #endregion リクエスト関連

    }
}
