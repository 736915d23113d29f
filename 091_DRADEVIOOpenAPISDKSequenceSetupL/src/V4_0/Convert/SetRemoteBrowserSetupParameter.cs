/*
 * Converts a remote browser setup request from the SDK interface type into the application message
 * type, and converts the application's reply back into the SDK response type. Each method builds a
 * table of property-path pairs and passes it, with a flag and the source and destination objects,
 * to CopyValue.CopyTo. The class holds no state and is used only through its static methods.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    internal class SetRemoteBrowserSetupParameter
    {
        private SetRemoteBrowserSetupParameter()
        {
        }
        public static AppReqExtSetRemoteBrowserSetup ToReqMessage(ReqSetRemoteBrowserSetup input)
        {
            // Only WebBrowserSetting goes into the request. This method passes true; the response
            // method passes false while keeping the application path in the first column.
            String[,] CONVERT_RULE = {
                                     {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting","ReqSetRemoteBrowserSetup.WebBrowserSetting"},
                                     };
            AppReqExtSetRemoteBrowserSetup output = new AppReqExtSetRemoteBrowserSetup();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, CONVERT_RULE, input, output);
            return output;
        }
        public static ResSetRemoteBrowserSetup ToResSdkIF(AppResExtSetRemoteBrowserSetup input)
        {
            // The response carries back just Result and RebootType, the only two fields mapped.
            String[,] CONVERT_RULE = {
                                     {"AppResExtSetRemoteBrowserSetup.Result","ResSetRemoteBrowserSetup.Result"},
                                     {"AppResExtSetRemoteBrowserSetup.RebootType","ResSetRemoteBrowserSetup.RebootType"},
                                     };
            ResSetRemoteBrowserSetup output = new ResSetRemoteBrowserSetup();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, CONVERT_RULE, input, output);
            return output;
        }
    }
}
