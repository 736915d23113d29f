/*
 * Converts an outer AppReqExtGetAccountMap request into the SDK-side ReqGetAccountMap by passing a
 * path table to CopyValue. The table is built once in the constructor, and each ToReqSdkIF call
 * creates its own output and CopyValue.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.NvpXPath;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    internal class GetAccountMapParameter
    {
        private string[,] ReqParameterTable;

        public GetAccountMapParameter()
        {
            // The rows pair ApplicationRegistration and SpecialUserType on the input with the
            // same-named output members. The left column is rooted at the input type's name and
            // the right column at the output type's name.
            ReqParameterTable = new string[2, 2]
            {
                {"AppReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType","ReqGetAccountMap.SpecialUserType"}
            };
        }

        /// <summary>
        /// AppReqExt -> Req
        /// Convert from AppReqExtGetAccountMap(outer) to ReqGetAccountMap(ReqSdkIF)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public SequenceSetupLibrary.Define.ReqGetAccountMapNS.ReqGetAccountMap ToReqSdkIF(MessageSetup2_0Library.Define.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap input)
        {
            SequenceSetupLibrary.Define.ReqGetAccountMapNS.ReqGetAccountMap output = new SequenceSetupLibrary.Define.ReqGetAccountMapNS.ReqGetAccountMap();

            CopyValue acv = new CopyValue();
            acv.CopyTo(false, this.ReqParameterTable, input, output);

            return output;
        }
    }
}
