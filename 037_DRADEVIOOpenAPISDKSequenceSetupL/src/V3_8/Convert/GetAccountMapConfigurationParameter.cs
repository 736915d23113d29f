/*
 * Turns a 3.8 application-side GetAccountMapConfiguration request into the SDK request type by
 * handing a name-pair table, the input and a fresh output object to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// One row per parameter: column 0 names the source member as Type.Member and column 1
        /// names the matching destination member; here there is a single row,
        /// ApplicationRegistration.
        /// </summary>
        string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetAccountMapConfigurationParameter()
        {
            this.ReqParameterTable = new string[,] 
            {
		        {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccountMapConfiguration.ApplicationRegistration"},
            };
        }
        /// <summary>
        /// AppReqExtGetAccountMapConfigurationを変換
        /// </summary>
        /// <param name="input">AppReqExtGetAccountMapConfiguration情報</param>
        /// <returns>ReqGetAccountMapConfiguration情報</returns>
        public Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration ToReqSdkIF(MessageSetup3_8Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration input)
        {
            // A new output is created on each call, so results from separate calls share no state.
            Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration outPut = new Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration();

            // CopyValuesクラスのインスタンス化
            CopyValue copyValue = new CopyValue();

            // パラメータ値のコピーとパラメータ存在チェック（バッチ処理）
            copyValue.CopyTo(false, this.ReqParameterTable, input, outPut);

            // パラメータ変換
            return outPut;
        }
    }
}
