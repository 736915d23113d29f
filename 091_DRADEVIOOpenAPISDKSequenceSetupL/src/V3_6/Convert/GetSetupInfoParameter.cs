/*
 * Converts the GetSetupInfo response of the MessageSetup3_6Library into the SDK's ResGetSetupInfo
 * by naming which members map onto which.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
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
            // Each row pairs a source member of the message type with its SDK destination; Result
            // and SetupInfo are the only members listed, and the false flag matches the other
            // response conversions.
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
