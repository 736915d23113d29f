/*
 * Builds the SDK-side delete-language-data request from the app-side extension request by handing
 * a two-column member-path table, the input and a newly constructed output to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using SCFunction = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Function;
using RQExtDeleteLanguageData = DRADEVIO.OpenAPISDK.MessageSetup4_8Library.Define.AppReqExtDeleteLanguageDataNS;
using RQDeleteLanguageData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// 引数の型対応表
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeleteLanguageDataParameter()
        {
            // Each row pairs a member path on the input type with a member path on the output
            // type; only SpecifiedLanguage is paired here.
            this.ReqParameterTable = new string[,] 
            {
                { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" },
            };
        }

        /// <summary>
        /// AppReqExtIF→ReqSdkIF
        /// </summary>
        /// <param name="input">AppReqExtデータ</param>
        /// <returns>ReqSdkIFデータ</returns>
        public RQDeleteLanguageData.ReqDeleteLanguageData ToReqSdkIF(RQExtDeleteLanguageData.AppReqExtDeleteLanguageData input)
        {
            RQDeleteLanguageData.ReqDeleteLanguageData output = new RQDeleteLanguageData.ReqDeleteLanguageData();
            CopyValue copyValue = new CopyValue();
            // The output starts freshly constructed, so any member CopyTo does not write keeps
            // whatever value the constructor gave it.
            copyValue.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    } // end of class DeleteLanguageDataParameter
}
