/*
 * Converts a V3_5 application-side GetAccountMapConfiguration request into the SDK request type
 * through CopyValue and a one-row path table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    class GetAccountMapConfigurationParameter
    {
        /// <summary>引数のAppParamとSDKParamの対応</summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetAccountMapConfigurationParameter()
        {
            // The single row means only ApplicationRegistration is named in the mapping. Any
            // further property needs its own {application path, SDK path} row.
            ReqParameterTable = new string[,]
            {  
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration","ReqGetAccountMapConfiguration.ApplicationRegistration"},
            };
        }

        /// <summary>
        /// パラメータの対応に従って、セットしたアプリケーション～SDKのIF定義のパラメータClassに入力する。
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <remarks>SDKではWSDLのEnum成分をそのままつかう。</remarks>
        public SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration ToReqSdkIF(MessageSetup3_5Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration input)
        {
            SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration req = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration();
            CopyValue copy = new CopyValue();
            // req is a new object for each call and is returned as the same reference after CopyTo
            // has worked on it.
            copy.CopyTo(false, ReqParameterTable, input, req);
            return req;
        }
    }
}
