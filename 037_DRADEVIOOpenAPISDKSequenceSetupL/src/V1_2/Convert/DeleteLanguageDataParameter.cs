/*
 * Converts an AppReqExtDeleteLanguageData message into a ReqDeleteLanguageData request by handing
 * a one-row name table to CopyValue.CopyTo. The constructor builds the table for each instance,
 * pairing the source path of SpecifiedLanguage with the destination path of the same name.
 * ToReqSdkIF returns a fresh output object on each call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.Define.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    class DeleteLanguageDataParameter
    {
        //コンストラクタ
        public DeleteLanguageDataParameter()
        {
            //パラメータテーブル
            string[,] cnvParameterTable = {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"}
             };
            //プロパティへ格納
            ReqParameterTable = cnvParameterTable;
        }
        private string[,] ReqParameterTable;

        public ReqDeleteLanguageData ToReqSdkIF(AppReqExtDeleteLanguageData input)
        {
            //コピー元の値が存在しないプロパティは、
            //コピー先も存在しなくてもよい。
            //すでにコピー先がインスタンス化されている場合は、
            //コピーを行わない。
            ReqDeleteLanguageData Output = new ReqDeleteLanguageData();

            CopyValue copyVal = new CopyValue();
            // Column 0 of each table row is the source path and column 1 the destination path;
            // false is the first argument, as in the other converters here.
            copyVal.CopyTo( false, ReqParameterTable, input, Output);

            return Output;
        }
    }
}
