/*
 * Converts the library's request to set a configuration file into the message-layer request. Four
 * named members are mapped through CopyValue.CopyTo, and the file stream is then assigned
 * directly.
 */
using System ;
using System.Collections.Generic ;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// 各クラスの型を変換するボックスを提供するクラス
    /// </summary>
    class SetConfigFileParameter
    {
        private SetConfigFileParameter()
        {
        }

        /// <summary>
        /// 共通IFクラスから内部IFクラスに変換する
        /// </summary>
        /// <param name="input">外部IF型:共通IFクラスインスタンス</param>
        /// <returns>内部IF型:各クラスに変換したインスタンス</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS.ReqSetConfigFile input) {
            // Each row pairs a message-layer member with the library member of the same name:
            // FunctionVersion, OperatorInfo, FileName and theSignedForm.
            string[,] matchList ={ {"AppReqExtSetConfigFile.FunctionVersion","ReqSetConfigFile.FunctionVersion"}
            ,{"AppReqExtSetConfigFile.OperatorInfo","ReqSetConfigFile.OperatorInfo"}
            ,{"AppReqExtSetConfigFile.FileName","ReqSetConfigFile.FileName"}
            ,{"AppReqExtSetConfigFile.theSignedForm","ReqSetConfigFile.theSignedForm"}};

            DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile output = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetConfigFileNS.AppReqExtSetConfigFile();
            new CopyValue().CopyTo(true,matchList, input, output);
            // FileStream is not in the table; it is assigned directly after CopyTo, so it is set
            // even though the mapping leaves it out.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
