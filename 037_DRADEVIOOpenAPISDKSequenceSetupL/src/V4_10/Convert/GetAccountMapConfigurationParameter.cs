/*
 * Converts the version 4.10 request for the account map configuration into the SDK request. It
 * passes a one-row path table, the input and a new output object to CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    using System.Collections.Generic;


    /// <summary>
    /// 引数変換IFパラメータクラス
    /// </summary>
    internal class GetAccountMapConfigurationParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// 引数変換IFパラメータクラス(コンストラクタ) 
        /// </summary>
        public GetAccountMapConfigurationParameter()
            : base()
        {
            // ApplicationRegistration is the only member mapped. Unlike
            // ChangeApplicationDetailsParameter in the same namespace, no CopyValue flag is set
            // before copying.
            this.ReqParameterTable = new string[,]
            {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration","ReqGetAccountMapConfiguration.ApplicationRegistration"}
            };
        }

        /// <summary>
        /// アプリ入力型から能力SDK入力型を生成
        /// </summary>
        /// <param name="input">アプリ入力型</param>
        /// <returns>能力SDK入力型</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration();
            CopyValue cv = new CopyValue();
            // The first argument is false, and the fresh output is returned as CopyTo leaves it.
            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
