/*
 * Builds an SDK ReqSetLanguageData from an AppReqExtSetLanguageData request. The constructor lists
 * three member pairs in a path table. ToReqSdkIF gives that table, the input and a new
 * ReqSetLanguageData to CopyValue.CopyTo and returns the object it passed in.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppResExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    //
    // Convert to
    //     DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData
    //
    // Convert from
    //     DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData
    //
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// Filled only in the constructor and read by ToReqSdkIF; each row pairs an input member
        /// path with an output member path.
        /// </summary>
        string[,] ReqParameterTable;

        public SetLanguageDataParameter()
        {
            // ReqParameter
            {
                // Three rows give a string[3,2] array: SpecifiedLanguage, ControlList and Screen,
                // each with the same member name on both sides. Any further mapped member needs
                // its own row in this form.
                string[,] work =
                    {//  DRADEVIO.OpenAPISDK.MessageSetup1_3Library.Define.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData
                     //  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS.ReqSetLanguageData
                        {"AppReqExtSetLanguageData.SpecifiedLanguage",     "ReqSetLanguageData.SpecifiedLanguage"},
                        {"AppReqExtSetLanguageData.ControlList",           "ReqSetLanguageData.ControlList"},
                        {"AppReqExtSetLanguageData.Screen",                "ReqSetLanguageData.Screen"},
                    };
                ReqParameterTable = work;
            }
        }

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
