/*
 * Builds a 4.8 set-config-file request message from the SDK's ReqSetConfigFile: four named members
 * go through CopyValue.CopyTo by the rule table, and the file stream is then assigned by hand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// 設定情報ファイル設定
    /// </summary>
    class SetConfigFileParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetConfigFileParameter()
        {
        }

        /// <summary>
		/// 設定情報ファイル設定
		/// 要求が4.8で固有のものに変換する
        /// MFPへのリクエストに追加する
		/// </summary>
		/// <param name="input">SDKのIFのリクエストパラメーター</param>
        public static AppReqExtSetConfigFile ToReqMessage(ReqSetConfigFile input)
        {
            // In these request rows the first column names the outgoing message member and the
            // second the SDK request member; FileStream is not among them.
            string[,] rules =
            {
                { "AppReqExtSetConfigFile.FunctionVersion", "ReqSetConfigFile.FunctionVersion" },
                { "AppReqExtSetConfigFile.OperatorInfo", "ReqSetConfigFile.OperatorInfo" },
                { "AppReqExtSetConfigFile.FileName", "ReqSetConfigFile.FileName" },
                { "AppReqExtSetConfigFile.theSignedForm", "ReqSetConfigFile.theSignedForm" },
            };

            AppReqExtSetConfigFile output = new AppReqExtSetConfigFile();
            new CopyValue().CopyTo(true, rules, input, output);
            //設定情報ファイル
            output.FileStream = input.FileStream;

            // The returned request refers to the same stream object the caller passed in; this
            // method neither opens, reads nor closes it.
            return output;
        }
    }
}
