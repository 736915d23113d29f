/*
 * Converts a 4.12 upper-layer AppReqExtSetAccountMapConfiguration request into the library's
 * ReqSetAccountMapConfiguration. Its constructor fills a six-row table, a string[6,2], in which
 * each row names the same member on the input and on the result: ApplicationRegistration,
 * CurrencyUnit, UnitSize, DocumentSizeList, ScanAccountForm and Configuration. ToReqSdkIF gives
 * that table, the input and a new result object to CopyValue.CopyTo and returns the result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// The six member pairs exist only in the constructor's table, so a member added to either
    /// request type reaches this converter only through a new row there.
    /// </summary>
    class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// リクエストパラメータの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetAccountMapConfigurationParameter()
        {
            // リクエストパラメータの対応表
            ReqParameterTable = new string[,]
            {
                // 上位層クラス名、下位層クラス名
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", 
                 "ReqSetAccountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", 
                 "ReqSetAccountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize", 
                 "ReqSetAccountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", 
                 "ReqSetAccountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", 
                 "ReqSetAccountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration", 
                 "ReqSetAccountMapConfiguration.Configuration"}
            };
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="input">上位層クラス</param>
        /// <returns>下位層クラス</returns>
        public ReqSetAccountMapConfiguration ToReqSdkIF(AppReqExtSetAccountMapConfiguration input)
        {
            CopyValue copy = new CopyValue();
            ReqSetAccountMapConfiguration rtn = new ReqSetAccountMapConfiguration();
            copy.CopyTo(false, ReqParameterTable, input, rtn);

            return rtn;
        }                        
    }
}
