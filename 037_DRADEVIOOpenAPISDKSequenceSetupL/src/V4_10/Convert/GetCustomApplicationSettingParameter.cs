/*
 * Builds an SDK ReqGetCustomApplicationSetting from an AppReqExtGetCustomApplicationSetting
 * request. A path table built in the constructor has one row mapping Kind to Kind. ToReqSdkIF
 * passes the table, the input and a new ReqGetCustomApplicationSetting to CopyValue.CopyTo, then
 * returns that object.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting
    //
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Rows pair an input member path with an output member path; written only in the
        /// constructor.
        /// </summary>
        string[,] ReqParameterTable;

        public GetCustomApplicationSettingParameter()
        {
            // ReqParameter
            {
                // A single row gives a string[1,2] array, and both sides name the member Kind.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting
                        {"AppReqExtGetCustomApplicationSetting.Kind",                 "ReqGetCustomApplicationSetting.Kind"},
                    };
                ReqParameterTable = work;
            }
        }

        /// <summary>
        /// Each call builds its own output object, so two calls return two distinct objects; if
        /// CopyTo throws, nothing is returned.
        /// </summary>
        public ReqGetCustomApplicationSetting ToReqSdkIF(AppReqExtGetCustomApplicationSetting input)
        {
            // Make the SDK IF for the request.
            ReqGetCustomApplicationSetting sdkreq_out = new ReqGetCustomApplicationSetting();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            return sdkreq_out;
        }               
    }
}
