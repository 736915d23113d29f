/*
 * Converts an SDK ReqSetConfigFile into a MessageSetup4_11Library AppReqExtSetConfigFile. It
 * passes four name pairs to CopyValue.CopyTo and then assigns the file stream directly.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Common.ConvertUtility;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class SetConfigFileParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetConfigFileParameter()
        {
        }

        /// <summary>
        /// SetConfigFileParameter.ToReqMessage
        /// ReqSetConfigFile＝＞AppReqExtSetConfigFile パラメータ変換処理
        /// </summary>
        /// <param name="input">ReqSetConfigFile</param>
        /// <returns>AppReqExtSetConfigFile</returns>
        public static MessageSetup4_11Library.IF.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile ToReqMessage(IF.ReqSetConfigFileNS.ReqSetConfigFile input)
        {
            // The four rows cover the function version, operator info, file name and signed-form
            // value. FileStream has no row and is set after the copy.
            string[,] columns =
            {
                {"AppReqExtSetConfigFile.FunctionVersion","ReqSetConfigFile.FunctionVersion"},
                {"AppReqExtSetConfigFile.OperatorInfo","ReqSetConfigFile.OperatorInfo"},
                {"AppReqExtSetConfigFile.FileName","ReqSetConfigFile.FileName"},
                {"AppReqExtSetConfigFile.theSignedForm","ReqSetConfigFile.theSignedForm"}
            };

            MessageSetup4_11Library.IF.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile output = new MessageSetup4_11Library.IF.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile();
            new CopyValue().CopyTo(true, columns, input, output);
            // The output receives the input's Stream reference, so both objects share one stream,
            // including its position and any disposal.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
