using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// Class that coverts the SetRemoteBrowserSetup API arguments
    /// </summary>
    internal class SetRemoteBrowserSetupParameter
    {
        //=====================================================================
        /// <summary>
        /// Constructor of SetRemoteBrowserSetupParameter
        /// </summary>
        //=====================================================================
        private SetRemoteBrowserSetupParameter()
        {
        }

        //=====================================================================
        /// <summary>
        /// Convert the format of arguments from App to SDK IF
        /// </summary>
        /// <param name="input">Arguments from App</param>
        /// <returns>Arguments of SDK IF</returns>
        //=====================================================================
        public static ReqSetRemoteBrowserSetup ToReqSdkIF(AppReqExtSetRemoteBrowserSetup input)
        {
            // Each row names a member of the App request type on the left and a member of the SDK
            // request type on the right. The declared size [1, 2] must match the rows exactly or
            // the code does not compile. The compiler does not check these strings against real
            // member names.
            string[,] TableParameters = new string[1, 2]{
                {"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", "ReqSetRemoteBrowserSetup.WebBrowserSetting"}
            };
            ReqSetRemoteBrowserSetup request = new ReqSetRemoteBrowserSetup();
            // A new CopyValue is created on every call, so nothing is shared between calls.
            CopyValue copyvalue = new CopyValue();
            // Omit the required check because all parameters are not required
            copyvalue.CopyTo(false, TableParameters, input, request);
            // This method sets nothing on the request beyond what CopyTo writes from the table.
            return request;
        }
    }
}
