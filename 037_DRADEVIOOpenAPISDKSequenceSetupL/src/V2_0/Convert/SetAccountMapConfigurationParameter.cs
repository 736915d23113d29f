/*
 * Converts a V2_0 application-side SetAccountMapConfiguration request into the SDK request type by
 * giving a fixed table of property-path pairs to the shared CopyValue helper.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Each instance builds its table once, in the constructor, and ToReqSdkIF only reads it
    /// afterwards.
    /// </summary>
    class SetAccountMapConfigurationParameter
    {
        /// <summary>引数のAppParamとSDKParamの対応</summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetAccountMapConfigurationParameter()
        {
            // Each row is {application path, SDK path}, both written as TypeName.Property, and
            // this table lists six settings. Carrying a new setting over means adding a row with
            // both paths.
            ReqParameterTable = new string[,]
            {  
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration","ReqSetAccountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit","ReqSetAccountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize","ReqSetAccountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList","ReqSetAccountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm","ReqSetAccountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration","ReqSetAccountMapConfiguration.Configuration"},
            };
        }

        /// <summary>
        /// パラメータの対応に従って、セットしたアプリケーション～SDKのIF定義のパラメータClassに入力する。
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <remarks>SDKではWSDLのEnum成分をそのままつかう。</remarks>
        public SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration ToReqSdkIF(MessageSetup2_0Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration input)
        {
            // Every call makes a new SDK request, so results from separate calls never share an
            // object.
            SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration req = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration();
            CopyValue copy = new CopyValue();
            // CopyTo receives the table, the source and the new request. req is returned as the
            // same reference, so whatever CopyTo sets on it is what the caller gets.
            copy.CopyTo(false, ReqParameterTable, input, req);
            return req;
        }
    }
}
