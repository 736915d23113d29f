/*
 * Produces the SDK's ResGetSetupInfo from the MessageSetup4_7Library GetSetupInfo response by
 * listing member pairs and letting CopyValue copy them.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    // ローカル通信対応
    internal class GetSetupInfoParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private GetSetupInfoParameter() { }

        /// <summary>
        /// AppResExtGetSetupInfo -> ResGetSetupInfo
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ResGetSetupInfo ToResSdkIF(AppResExtGetSetupInfo input)
        {
            // Each row pairs a member of the message type with its SDK counterpart; a member left
            // out of this table, such as one added to either type later, is not part of the
            // mapping.
            string[,] sourceToDestNameList = 
            {
                {"AppResExtGetSetupInfo.Result", "ResGetSetupInfo.Result"},
                {"AppResExtGetSetupInfo.SetupInfo", "ResGetSetupInfo.SetupInfo"}
            };

            // A new output per call, filled by CopyTo and returned.
            ResGetSetupInfo output = new ResGetSetupInfo();
            new CopyValue().CopyTo(false, sourceToDestNameList, input, output);
            return output;
        }
    }
}
