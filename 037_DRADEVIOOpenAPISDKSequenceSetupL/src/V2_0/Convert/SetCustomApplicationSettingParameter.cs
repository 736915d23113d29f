/*
 * Builds an SDK ReqSetCustomApplicationSetting from an AppReqExtSetCustomApplicationSetting
 * request. A one-row path table made in the constructor pairs the input's AppButton member with
 * AppButton on the output. ToReqSdkIF hands the table, the input and a new output object to
 * CopyValue.CopyTo before returning that object.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppResExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting
    //
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Two columns per row, source path first and target path second, each prefixed with its
        /// class name.
        /// </summary>
        string[,] ReqParameterTable;

        public SetCustomApplicationSettingParameter()
        {
            // ReqParameter
            {
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup2_0Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting
                        {"AppReqExtSetCustomApplicationSetting.AppButton",            "ReqSetCustomApplicationSetting.AppButton"},
                    };
                ReqParameterTable = work;
            }
        }

        /// <summary>
        /// The returned object is the one created here, after CopyTo has run; if CopyTo throws, the
        /// caller gets no object.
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
