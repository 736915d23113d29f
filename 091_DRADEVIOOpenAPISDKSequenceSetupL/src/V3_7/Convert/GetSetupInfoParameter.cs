/*
 * Turns a version 3.7 setup-info response message into the SDK's ResGetSetupInfo by handing
 * CopyValue a two-row path table that maps Result and SetupInfo across.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetSetupInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    internal class GetSetupInfoParameter
    {
        private GetSetupInfoParameter() { }
        
        public static ResGetSetupInfo ToResSdkIF(AppResExtGetSetupInfo input)
        {
            // Each row holds the message-side path first and the SDK-side path second.
            string[,] assignPaths = {
                                        {"AppResExtGetSetupInfo.Result","ResGetSetupInfo.Result"},
                                        {"AppResExtGetSetupInfo.SetupInfo","ResGetSetupInfo.SetupInfo"},
                                   };
            ResGetSetupInfo output = new ResGetSetupInfo();
            CopyValue cp = new CopyValue();
            // False is passed here, where the message object is the source.
            cp.CopyTo(false, assignPaths, input, output);
            return output;
        }

    }
}
