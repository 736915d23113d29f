/*
 * Converts a MessageSetup 4.0 get-account-map-configuration request into
 * ReqGetAccountMapConfiguration. The constructor's one-row table pairs ApplicationRegistration on
 * the source with the same member on the output. ToReqSdkIF passes that table to a new CopyValue
 * and returns a fresh output object on every call.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// パラメータ定義テーブル設定用
        /// </summary>
        string[,] ReqParameterTable;

        public GetAccountMapConfigurationParameter()
        {
            this.ReqParameterTable = new string[,] {
                { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccountMapConfiguration.ApplicationRegistration" }
            };
        }
        
        /**
         * MessageSetup(OpenApi)のデータをSDK_IF(OpenApi)のデータへ変換
         */
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration input)
         {
            //戻り値準備
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration o = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration();

            // This method adds no null check of its own, so how a null input or a missing
            // ApplicationRegistration is handled depends on CopyTo.
            new CopyValue().CopyTo(false, ReqParameterTable, input, o);

            return o;
        }
    }
}
