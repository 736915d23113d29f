/*
 * Converts a MessageSetup 3.8 delete-language-data request into ReqDeleteLanguageData by passing a
 * one-row path table to CopyValue.CopyTo. Each call creates a fresh output object and a fresh
 * CopyValue, so calls share nothing except the table built in the constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// パラメータ定義テーブル設定用
        /// </summary>
        string[,] ReqParameterTable;

        public DeleteLanguageDataParameter()
        {
            this.ReqParameterTable = new string[,] {
                { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" }
            };
        }
        
        /**
         * MessageSetup(OpenApi)のデータをSDK_IF(OpenApi)のデータへ変換
         */
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
        {
            //戻り値準備
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData o = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();

            // The table lists only SpecifiedLanguage, mapped to the member of the same name.
            new CopyValue().CopyTo(false, ReqParameterTable, input, o);

            return o;
        }

    }
}
