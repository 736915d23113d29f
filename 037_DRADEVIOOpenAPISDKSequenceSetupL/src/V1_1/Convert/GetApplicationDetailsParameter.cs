/*
 * Converts the 1.1 message definition of a get-application-details request into the library's SDK
 * request type. It does this by copying values between the paired paths listed in a conversion
 * table. Each call creates a fresh output object, so the results of separate calls share no
 * instance.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// アプリケーション基本情報取得XMLの変換を行うクラス
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// リクエストパラメータ用変換テーブル
        /// </summary>
        private String[,] ReqParameterTable =
        {
            {"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"}
        };

        /// <summary>
        /// アプリケーション基本情報取得XMLの定義ファイルのRequestクラスをSDK I/Fのクラスに変換する
        /// </summary>
        /// <param name="input">アプリケーション基本情報取得XMLの定義ファイルのRequestクラス</param>
        /// <returns>SDK I/Fのクラス</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_1Library.Define.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails input)
        {
            //返却される値
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails output = new Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails();
            // Each table row pairs a source path on the input with a destination path on the
            // output. The single row here maps ApplicationRegistration from
            // AppReqExtGetApplicationDetails to the same-named member of ReqGetApplicationDetails.
            // A new CopyValue is made for each call.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
