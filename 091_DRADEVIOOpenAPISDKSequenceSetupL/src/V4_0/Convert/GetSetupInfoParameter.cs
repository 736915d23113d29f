/*
 * Converts the version 4.0 message library's get-setup-info response into the SDK's
 * ResGetSetupInfo. A two-row path table, the input and a new result go to CopyValue.CopyTo, and
 * that result is returned to the caller.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Exception;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SetupInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.SetupInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.AppResourceDefine;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Exception;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Log;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    internal class GetSetupInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetSetupInfoParameter()
        {
        }

        /// <summary>
        /// 構造体変換
        /// </summary>
        /// <param name="input">変換元構造体</param>
        /// <returns>変換後構造体</returns>   
        public static ResGetSetupInfo ToResSdkIF(AppResExtGetSetupInfo input)
        {
            // Two rows, Result and SetupInfo. Column 0 is the source member path and column 1 the
            // target member of the same name; only these two paths are named to CopyTo.
            string[,] setTableTarget = {
                                                            {"AppResExtGetSetupInfo.Result","ResGetSetupInfo.Result"},
                                                            {"AppResExtGetSetupInfo.SetupInfo","ResGetSetupInfo.SetupInfo"}
                                                    };

            ResGetSetupInfo inputTarget = new ResGetSetupInfo();
            // A CopyValue instance is made for this one call. It receives the input without a null
            // check and the boolean false, as the other conversions do.
            new CopyValue().CopyTo(false, setTableTarget, input, inputTarget);
            return inputTarget;
        }
    }
}
