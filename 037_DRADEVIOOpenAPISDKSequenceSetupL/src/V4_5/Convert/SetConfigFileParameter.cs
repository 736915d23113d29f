/*
 * Turns an AppReqExtSetConfigFile parameter set into a ReqSetConfigFile request. The constructor
 * fills a path table for FunctionVersion, OperatorInfo, FileName and theSignedForm. ToReqSdkIF
 * creates an empty request, hands it with the table and input to CopyValue.CopyTo, and returns it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtSetConfigFileNS;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    class SetConfigFileParameter
    {

        private string[,] ReqParameterTable;

        public SetConfigFileParameter()
        {
          // Four rows of {input path, output path} with matching member names. The strings are not
          // checked against the types at compile time, so a renamed member must be renamed here as
          // well.
          ReqParameterTable = new string[,]{
            {"AppReqExtSetConfigFile.FunctionVersion", "ReqSetConfigFile.FunctionVersion" },
            {"AppReqExtSetConfigFile.OperatorInfo", "ReqSetConfigFile.OperatorInfo" },
            {"AppReqExtSetConfigFile.FileName", "ReqSetConfigFile.FileName" },
            {"AppReqExtSetConfigFile.theSignedForm", "ReqSetConfigFile.theSignedForm" }
          };
        }

        /// <summary>
        /// メッセージセットアップと通信処理のデータ変換を行う
        /// </summary>
        ///
        /// <remarks>
        /// メッセージセットアップライブラリ向けにセットされたアプリのパラメータを、通信処理向けに変換する。<br></br>
        /// </remarks>
        ///
        /// <param name = "input"> メッセージセットアップにセットされたパラメータ情報。</param>
        /// <return> 変換された通信処理へ引き渡すパラメータ。</return>
        ///
        public ReqSetConfigFile ToReqSdkIF(AppReqExtSetConfigFile input)
        {
            // Reqパラメータの作成
            ReqSetConfigFile output = new ReqSetConfigFile();

            Convert.CopyValue convert = new Convert.CopyValue();
            convert.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
