/*
 * Converts a configuration file request from the library's own request type into the 3.8 message
 * type. Four properties are listed by type-qualified name in a two-column table and copied by
 * CopyValue.CopyTo, and the file stream is then assigned by hand.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.APIInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetConfigFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// コンバータクラス
    /// </summary>
    class SetConfigFileParameter
    {
        #region メソッド

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetConfigFileParameter()
            : base()
        {
            // 処理なし
        }
        #endregion /コンストラクタ

        /// <summary>
        /// 複写（オブジェクト間）
        /// </summary>
        public static AppReqExtSetConfigFile ToReqMessage(ReqSetConfigFile input)
        {
            // コピー情報
            string[,] copyData = new String[,]
            {           
                // コピー先 , コピー元
                {"AppReqExtSetConfigFile.FunctionVersion" ,
                    "ReqSetConfigFile.FunctionVersion"},
                {"AppReqExtSetConfigFile.OperatorInfo" ,
                    "ReqSetConfigFile.OperatorInfo"},
                {"AppReqExtSetConfigFile.FileName" ,
                    "ReqSetConfigFile.FileName"},
                {"AppReqExtSetConfigFile.theSignedForm" ,
                    "ReqSetConfigFile.theSignedForm"},
            };

            // コピー処理開始
            AppReqExtSetConfigFile output = new AppReqExtSetConfigFile();
            // Each table row holds the destination name first and the source name second, as the
            // header comment states; this request conversion passes true as the first argument.
            new CopyValue().CopyTo(true, copyData, input, output);
            // FileStream is not in the table and is set directly, so the output message holds the
            // same Stream instance as the input, and closing it through either object affects
            // both.
            output.FileStream = input.FileStream;
            return output;
        }
        #endregion /メソッド
    }
}
