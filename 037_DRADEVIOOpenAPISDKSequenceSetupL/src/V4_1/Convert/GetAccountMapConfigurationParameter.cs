/*
 * Builds a SequenceSetup GetAccountMapConfiguration request from a 4.1 message-side request. The
 * constructor fills a one-row table that maps member paths. ToReqSdkIF reuses that table on every
 * call and passes it to CopyValue.CopyTo with the input and a new output object.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Column 0 of each row is a member path on the AppReqExt request, and column 1 is the
        /// matching path on the Req request.
        /// </summary>
        string[,] ReqParameterTable;
        /// <summary>
        /// 要求電文パラメータ格納テーブルを初期化 
        /// </summary>
        public GetAccountMapConfigurationParameter()
        {
            ReqParameterTable = new string[,] 
                { 
                        {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration"           , "ReqGetAccountMapConfiguration.ApplicationRegistration"       }
                 };
        }

        /// <summary>
        /// ReqIFからSDKIFへ要求電文のパラメータを変換します。
        /// </summary>
        /// <param name="input">要求電文(ReqMessage)</param>
        /// <returns>要求電文(ReqSdkIF)</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration input)
        {
            // A new object is created on each call, so nothing from an earlier conversion carries
            // over.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration outReqSdkIf = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration();
            CopyValue copyValue = new CopyValue();

            // パラメータの設定
            bool isCopied = copyValue.CopyTo(false, this.ReqParameterTable, input, outReqSdkIf);
            // The caller gets back the object that was passed to CopyTo as its destination.
            return outReqSdkIf;
        }
    }
}
