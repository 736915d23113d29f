/*
 * Converts the GetSetupInfo response of the MessageSetup4_6Library into the SDK's ResGetSetupInfo,
 * leaving the member copying to CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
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
            // Rows give message member then SDK member; Result and SetupInfo are the only pairs,
            // and false is the flag used for response conversions.
            string[,] sourceToDestNameList = 
            {
                {"AppResExtGetSetupInfo.Result", "ResGetSetupInfo.Result"},
                {"AppResExtGetSetupInfo.SetupInfo", "ResGetSetupInfo.SetupInfo"}
            };

            ResGetSetupInfo output = new ResGetSetupInfo();
            // CopyTo writes into the new output object, which is returned as is.
            new CopyValue().CopyTo(false, sourceToDestNameList, input, output);
            return output;
        }
    }
}
