/*
 * Converts the version 4.1 request for setting a configuration file into the SDK request. It
 * passes a four-row path table, the input and a new output object to CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    using System.Collections.Generic;


    /// <summary>
    /// 引数変換IFパラメータクラス
    /// </summary>
    internal class SetConfigFileParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// 引数変換IFパラメータクラス(コンストラクタ) 
        /// </summary>
        public SetConfigFileParameter()
            : base()
        {
            // The rows carry the function version, operator info, file name and theSignedForm,
            // each to the member of the same name on the SDK request.
            this.ReqParameterTable = new string[,]
            {
                {"AppReqExtSetConfigFile.FunctionVersion","ReqSetConfigFile.FunctionVersion"},
                {"AppReqExtSetConfigFile.OperatorInfo","ReqSetConfigFile.OperatorInfo"},
                {"AppReqExtSetConfigFile.FileName","ReqSetConfigFile.FileName"},
                {"AppReqExtSetConfigFile.theSignedForm","ReqSetConfigFile.theSignedForm"}
            };
        }

        /// <summary>
        /// アプリ入力型から能力SDK入力型を生成
        /// </summary>
        /// <param name="input">アプリ入力型</param>
        /// <returns>能力SDK入力型</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS.ReqSetConfigFile ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS.ReqSetConfigFile output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS.ReqSetConfigFile();
            CopyValue cv = new CopyValue();
            // The table is built once per instance in the constructor, so one converter can serve
            // repeated calls, while each call gets its own output.
            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
