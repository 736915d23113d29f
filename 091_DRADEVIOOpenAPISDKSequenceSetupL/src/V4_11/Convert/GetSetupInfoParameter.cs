/*
 * Maps the GetSetupInfo response of the MessageSetup4_11Library onto the SDK's ResGetSetupInfo,
 * using a name table and CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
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
            // Each row names a member of the message type and the SDK member it lands in; the
            // false flag is the one every response conversion shown passes.
            string[,] sourceToDestNameList = 
            {
                {"AppResExtGetSetupInfo.Result", "ResGetSetupInfo.Result"},
                {"AppResExtGetSetupInfo.SetupInfo", "ResGetSetupInfo.SetupInfo"}
            };

            ResGetSetupInfo output = new ResGetSetupInfo();
            // CopyTo fills the new output in place, and the same object is returned.
            new CopyValue().CopyTo(false, sourceToDestNameList, input, output);
            return output;
        }
    }
}
