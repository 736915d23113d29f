/*
 * Builds an SDK ReqGetDeviceSetting from an AppReqExtGetDeviceSetting request. The constructor
 * stores a one-row table mapping SettingType to SettingType. ToReqSdkIF passes that table, the
 * input and a new ReqGetDeviceSetting to CopyValue.CopyTo, then returns the object.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppResExtGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting
    //
    internal class GetDeviceSettingParameter
    {
        /// <summary>
        /// Set in the constructor, which runs before any call to ToReqSdkIF can happen, so the
        /// method never sees it unset.
        /// </summary>
        string[,] ReqParameterTable;

        public GetDeviceSettingParameter()
        {
            // ReqParameter
            {
                // One row, giving a string[1,2] array; column 0 is the input path and column 1 the
                // output path.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtGetDeviceSettingNS.AppReqExtGetDeviceSetting
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS.ReqGetDeviceSetting
                        {"AppReqExtGetDeviceSetting.SettingType",        "ReqGetDeviceSetting.SettingType"},
                    };
                ReqParameterTable = work;
            }
        }

        public ReqGetDeviceSetting ToReqSdkIF(AppReqExtGetDeviceSetting input)
        {
            // Make the SDK IF for the request.
            ReqGetDeviceSetting sdkreq_out = new ReqGetDeviceSetting();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            return sdkreq_out;
        }               
    }
}
