/*
 * Turns an AppReqExtSetLanguageData parameter set into a ReqSetLanguageData request. The
 * constructor builds a four-row path table once per instance. ToReqSdkIF then creates an empty
 * request, passes the table, the input and that request to CopyValue.CopyTo, and returns the
 * request in whatever state CopyTo left it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtSetLanguageDataNS;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetLanguageDataParameter
    {

        /// <summary>
        /// Each row is {input path, output path}. Column 0 starts with the input type name and
        /// column 1 with the output type name, and both sides use the same member name.
        /// </summary>
        private string[,] ReqParameterTable;

        public SetLanguageDataParameter()
        {
          ReqParameterTable = new string[,]{
            {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
            {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
            {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
            {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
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
        public ReqSetLanguageData ToReqSdkIF(AppReqExtSetLanguageData input)
        {
            // Reqパラメータの作成
            ReqSetLanguageData output = new ReqSetLanguageData();

            Convert.CopyValue convert = new Convert.CopyValue();
            // A fresh CopyValue is made on every call, so one instance of this class can run many
            // conversions against the same table.
            convert.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
