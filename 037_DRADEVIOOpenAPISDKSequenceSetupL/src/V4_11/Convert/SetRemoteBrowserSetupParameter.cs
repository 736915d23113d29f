/*
 * Converts a V4_11 AppReqExtSetRemoteBrowserSetup into the SDK ReqSetRemoteBrowserSetup with a
 * static method that builds its one-row name table, creates the output and passes both, together
 * with the input, to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class SetRemoteBrowserSetupParameter
    {
        /// <summary>
        /// Because the constructor is private, outside code cannot create an instance and can only
        /// reach the static method.
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        { }

        public static ReqSetRemoteBrowserSetup ToReqSdkIF(AppReqExtSetRemoteBrowserSetup input)
        {
            string[,] ReqParameterTable;
            // The table is rebuilt on every call instead of being kept in a field; the comma after
            // its single row is valid C# initializer syntax and adds no row.
            ReqParameterTable = new string[,] 
                                               {
{ "AppReqExtSetRemoteBrowserSetup.WebBrowserSetting"
                                                        , "ReqSetRemoteBrowserSetup.WebBrowserSetting" }
,
};
            ReqSetRemoteBrowserSetup output
                                                 = new ReqSetRemoteBrowserSetup();
            CopyValue p_cv = new CopyValue();
            p_cv.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
