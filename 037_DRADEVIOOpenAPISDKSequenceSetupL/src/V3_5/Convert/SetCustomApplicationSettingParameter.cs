/*
 * Builds an SDK ReqSetCustomApplicationSetting from an AppReqExtSetCustomApplicationSetting
 * request of this namespace. The constructor stores a path table whose single row maps AppButton
 * to AppButton. ToReqSdkIF creates the output, passes it with the input and the table to
 * CopyValue.CopyTo, and returns it.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppResExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting
    //
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Private by default and written only in the constructor; ToReqSdkIF reads it on every
        /// call.
        /// </summary>
        string[,] ReqParameterTable;

        public SetCustomApplicationSettingParameter()
        {
            // ReqParameter
            {
                // One row, so string[1,2]; another member would need another row in the same
                // ClassName.Member form.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup3_5Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting
                        {"AppReqExtSetCustomApplicationSetting.AppButton",            "ReqSetCustomApplicationSetting.AppButton"},
                    };
                ReqParameterTable = work;
            }
        }

        /// <summary>
        /// A fresh CopyValue and a fresh output object are made for each call.
        /// </summary>
        public ReqSetCustomApplicationSetting ToReqSdkIF(AppReqExtSetCustomApplicationSetting input)
        {
            // Make the SDK IF for the request.
            ReqSetCustomApplicationSetting sdkreq_out = new ReqSetCustomApplicationSetting();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            return sdkreq_out;
        }               
    }
}
