/*
 * Converts a 4.5 upper-layer AppReqExtGetAccountMapConfiguration request into the library's
 * ReqGetAccountMapConfiguration, the same result type the 4.12 converter produces. The constructor
 * builds a one-row table pairing ApplicationRegistration on both types. ToReqSdkIF hands the
 * table, the input and a new result to CopyValue.CopyTo and returns the result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.Define.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Only the namespace of the input type differs from the 4.12 converter; the class name, the
    /// table and the method body match it.
    /// </summary>
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// リクエストパラメータの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetAccountMapConfigurationParameter()
        {
            // リクエストパラメータの対応表
            ReqParameterTable = new string[,]
            {
                // 上位層クラス名、下位層クラス名
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", 
                 "ReqGetAccountMapConfiguration.ApplicationRegistration"}
            };
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="input">上位層クラス</param>
        /// <returns>下位層クラス</returns>
        public ReqGetAccountMapConfiguration ToReqSdkIF(AppReqExtGetAccountMapConfiguration input)
        {
            CopyValue copy = new CopyValue();
            ReqGetAccountMapConfiguration rtn = new ReqGetAccountMapConfiguration();
            copy.CopyTo(false, ReqParameterTable, input, rtn);

            return rtn;
        }                        
    }
}
