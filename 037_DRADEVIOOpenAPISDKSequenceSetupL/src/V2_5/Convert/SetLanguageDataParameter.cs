/*
 * Builds an SDK ReqSetLanguageData from an AppReqExtSetLanguageData request of this namespace. The
 * constructor writes four member pairs into a path table. ToReqSdkIF passes the table, the input
 * and a new ReqSetLanguageData to CopyValue.CopyTo and returns that object.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppResExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData
    //
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// Set only by the constructor; column 0 holds input paths and column 1 output paths, both
        /// written as ClassName.Member.
        /// </summary>
        string[,] ReqParameterTable;

        public SetLanguageDataParameter()
        {
            // ReqParameter
            {
                // Four rows give string[4,2]: SpecifiedLanguage, ControlList, Screen and
                // ScreenList, each keeping its member name on both sides.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup2_5Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData
                        {"AppReqExtSetLanguageData.SpecifiedLanguage",     "ReqSetLanguageData.SpecifiedLanguage"},
                        {"AppReqExtSetLanguageData.ControlList",           "ReqSetLanguageData.ControlList"},
                        {"AppReqExtSetLanguageData.Screen",                "ReqSetLanguageData.Screen"},
                        {"AppReqExtSetLanguageData.ScreenList",            "ReqSetLanguageData.ScreenList"},
                    };
                ReqParameterTable = work;
            }
        }

        /// <summary>
        /// Each call makes its own output object, so callers get a distinct ReqSetLanguageData
        /// every time.
        /// </summary>
        public ReqSetLanguageData ToReqSdkIF(AppReqExtSetLanguageData input)
        {
            // Make the SDK IF for the request.
            ReqSetLanguageData sdkreq_out = new ReqSetLanguageData();

            // Copy it.
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkreq_out);

            return sdkreq_out;
        }               
    }
}
