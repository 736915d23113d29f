/*
 * Converts the version 3.5 reboot request into the SDK reboot request through a three-row path
 * table passed to CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    using System.Collections.Generic;

    /// <summary>
    /// 引数変換IFパラメータクラス
    /// </summary>
    internal class RebootParameter
    {
        private string[,] ReqParameterTable;

        /// <summary>
        /// 引数変換IFパラメータクラス(コンストラクタ) 
        /// </summary>
        public RebootParameter()
            : base()
        {
            // Besides ApplicationRegistration, FunctionVersion and OperatorInfo are mapped, each
            // to the member of the same name.
            this.ReqParameterTable = new string[,]
            {
                {"AppReqExtReboot.FunctionVersion","ReqReboot.FunctionVersion"},
                {"AppReqExtReboot.OperatorInfo","ReqReboot.OperatorInfo"},
                {"AppReqExtReboot.ApplicationRegistration","ReqReboot.ApplicationRegistration"}
            };
        }

        /// <summary>
        /// アプリ入力型から能力SDK入力型を生成
        /// </summary>
        /// <param name="input">アプリ入力型</param>
        /// <returns>能力SDK入力型</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtRebootNS.AppReqExtReboot input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.ReqReboot();
            CopyValue cv = new CopyValue();
            // The first argument is false; the new object is returned as CopyTo leaves it.
            cv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
