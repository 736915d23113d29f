/*
 * Converts a version 4.11 set-language-data request from the message layer into
 * ReqSetLanguageData, with CopyValue driven by a four-row name table.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class SetLanguageDataParameter
    {
        readonly string[,] ReqParameterTable;
        
        public SetLanguageDataParameter()
        {
            // Rows: SpecifiedLanguage, ControlList, Screen and ScreenList, each with the same
            // member name on the input and output side.
            string[,] StringArray ={
             {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
             {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
             {"AppReqExtSetLanguageData.Screen","ReqSetLanguageData.Screen"},
             {"AppReqExtSetLanguageData.ScreenList","ReqSetLanguageData.ScreenList"}
            };
            ReqParameterTable = StringArray;
        }

        public ReqSetLanguageData ToReqSdkIF( AppReqExtSetLanguageData input )
        {
            // One new request per call, filled and returned.
            ReqSetLanguageData reqSdkIF = new ReqSetLanguageData();

            CopyValue CV = new CopyValue();
            // The whole four-row table goes in one CopyTo call, together with the input and the
            // new output.
            CV.CopyTo(false, ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
