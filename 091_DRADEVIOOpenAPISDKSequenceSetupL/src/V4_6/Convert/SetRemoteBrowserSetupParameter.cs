/*
 * Converts between SDK-side and message-side types by handing a table of member-path pairs to
 * CopyValue.CopyTo. ToReqMessage fills a new AppReqExtSetRemoteBrowserSetup from a
 * ReqSetRemoteBrowserSetup using one pair, WebBrowserSetting. ToResSdkIF fills a new
 * ResSetRemoteBrowserSetup from an AppResExtSetRemoteBrowserSetup using two pairs, Result and
 * RebootType.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class SetRemoteBrowserSetupParameter
    {
        #region Contructors
        /// <summary>
        /// The private constructor means the class is used only through its static methods.
        /// </summary>
        private SetRemoteBrowserSetupParameter()
        {
        }
        #endregion

        #region Public Method
        public static AppReqExtSetRemoteBrowserSetup ToReqMessage(ReqSetRemoteBrowserSetup input)
        {
            // MANTIS[0013388]---S
            string[,] setData = new string[,] { { "AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", "ReqSetRemoteBrowserSetup.WebBrowserSetting" } };
            // MANTIS[0013388]---E
            AppReqExtSetRemoteBrowserSetup trgObj = new AppReqExtSetRemoteBrowserSetup();
            // The table lists the message-side path first and the SDK-side path second. Here true
            // is passed, and the input is the SDK object.
            new CopyValue().CopyTo(true, setData, input, trgObj);
            return trgObj;
        }

        public static ResSetRemoteBrowserSetup ToResSdkIF(AppResExtSetRemoteBrowserSetup input)
        {
            // MANTIS[0013388]---S
            string[,] getData = new string[,]
                {
                    { "AppResExtSetRemoteBrowserSetup.Result",     "ResSetRemoteBrowserSetup.Result" }
                  , { "AppResExtSetRemoteBrowserSetup.RebootType", "ResSetRemoteBrowserSetup.RebootType" }
                };
            // MANTIS[0013388]---E
            ResSetRemoteBrowserSetup trgObj = new ResSetRemoteBrowserSetup();
            // The table keeps the same column order as in ToReqMessage, but the input is now the
            // message object and false is passed.
            new CopyValue().CopyTo(false, getData, input, trgObj);

            return trgObj;
        }
        #endregion
    }
}
