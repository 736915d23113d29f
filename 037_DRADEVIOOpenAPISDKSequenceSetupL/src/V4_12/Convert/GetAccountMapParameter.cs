/*
 * Converts a 4.12 message-layer AppReqExtGetAccountMap request into the sequence-layer
 * ReqGetAccountMap. An instance holds a two-row table that maps the ApplicationRegistration and
 * SpecialUserType members by path, and ToReqSdkIF passes that table to CopyValue.CopyTo along with
 * the input and a new output object. Callers must create an instance first, because the method is
 * not static.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;
using MsgAppReqExtGetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap;
using MsgAppRespExtGetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppRespExtGetAccountMapNS.AppRespExtGetAccountMap;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// GetAccountMap電文変換
    /// </summary>
    class GetAccountMapParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetAccountMapParameter()
        {
            //// Do Nothing
        }

        /// <summary>
        /// 変換(Max⇒Sdk ReqGetAccountMap)
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
            {
                { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" },
                { "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" }
            };

        /// <summary>
        /// 変換(Max⇒Sdk ReqSdkIF)
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>変換値</returns>
        public ReqGetAccountMap ToReqSdkIF(MsgAppReqExtGetAccountMap input)
        {
            // A new output object is made on every call, so repeated conversions on the same
            // instance do not share results.
            var output = new ReqGetAccountMap();
            // The instance's table supplies the path pairs; it is filled in by the field
            // initializer, which runs before the empty constructor body, so it is ready by the
            // time this method runs.
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);

            // Returns the same object that was passed to CopyTo as the destination.
            return output;
        }
    }
}
