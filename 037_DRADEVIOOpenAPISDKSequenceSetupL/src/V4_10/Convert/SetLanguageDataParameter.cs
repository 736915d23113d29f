/*
 * Converts a MessageSetup4_10Library AppReqExtSetLanguageData into the SequenceSetupLibrary
 * ReqSetLanguageData. ToReqSdkIF passes a table of member-path pairs, the input and a freshly
 * created output to CopyValue.CopyTo, then returns the output.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtSetLanguageDataNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class SetLanguageDataParameter
    {
        private string[,] ReqParameterTable;

        public SetLanguageDataParameter()
        {
            // Four rows pair SpecifiedLanguage, ControlList, Screen and ScreenList. Column 0
            // carries the input type's name as a prefix, and column 1 carries the output type's
            // name.
            ReqParameterTable = new string[,] { { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" }
                                                ,{ "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" }
                                                ,{ "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" }
                                                ,{ "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
                                              };
        }

        public ReqSetLanguageData ToReqSdkIF(AppReqExtSetLanguageData input)
        {
            // SDK-API Request Information Information
            ReqSetLanguageData output = new ReqSetLanguageData();
            //parameter set
            CopyValue copyvalue = new CopyValue();
            copyvalue.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }

    }
}
