/*
 * Turns the GetSetupInfo response from the MessageSetup4_10Library into the SDK's ResGetSetupInfo
 * through a name table handed to CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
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
            // Rows read message member first, SDK member second; only Result and SetupInfo are
            // mapped, so any other member of the message is outside this table.
            string[,] sourceToDestNameList = 
            {
                {"AppResExtGetSetupInfo.Result", "ResGetSetupInfo.Result"},
                {"AppResExtGetSetupInfo.SetupInfo", "ResGetSetupInfo.SetupInfo"}
            };

            ResGetSetupInfo output = new ResGetSetupInfo();
            new CopyValue().CopyTo(false, sourceToDestNameList, input, output);
            return output;
        }
    }
}
