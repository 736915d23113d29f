using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    // Define here is the library's Define, not the Vx_y.Define namespace other files import.
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    /// <summary>
    /// 4.6版のGetApplicationDetailsリクエストパラメータ対応変換
    /// </summary>
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// リクエストパラメータの対応表
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetApplicationDetailsParameter()
        {
            // リクエストパラメータの対応表
            ReqParameterTable = new string[,]
            {
                // 上位層クラス名、下位層クラス名
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", 
                 "ReqGetApplicationDetails.ApplicationRegistration"}
            };
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="input">上位層クラス</param>
        /// <returns>下位層クラス</returns>
        public Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails ToReqSdkIF(AppReqExtGetApplicationDetails input)
        {
            // A new result is made on each call.
            CopyValue copy = new CopyValue();
            Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails rtn = new Define.ReqGetApplicationDetailsNS.ReqGetApplicationDetails();
            // The table has one row, so ApplicationRegistration is the only member mapped.
            copy.CopyTo(false, ReqParameterTable, input, rtn);

            // Any other member of the request needs a table row before it is carried over.
            return rtn;
        }       
    }
}
