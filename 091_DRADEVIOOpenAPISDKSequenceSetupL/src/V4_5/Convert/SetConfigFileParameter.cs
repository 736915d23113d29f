/*
 * Builds the version 4.5 config-file request message from the SDK sequence request; only the
 * request direction is handled here. A four-row table pairs message member names with request
 * member names for CopyValue.CopyTo, and FileStream is assigned separately.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetConfigFileNS;

using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.V4_5.Convert;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Only the static method is reachable, because the private constructor prevents instances.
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

            // A new message object is created on each call; the input is never returned as the
            // output.
            AppReqExtSetConfigFile resultValue = new AppReqExtSetConfigFile();


            // The request direction passes true, and the table's first column names the message
            // side.
            new CopyValue().CopyTo(returnValue: true, targetArray: setArray, input: input, output: resultValue);

             //単純に同じものを二つ利用できない
            resultValue.FileStream = input.FileStream;

            // FileStream on the result holds the input's value, set after the table-driven copy.
            return resultValue;
        }
        #endregion リクエスト関連

    }
}
