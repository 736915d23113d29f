using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// ReqDeleteLanguageData Conversion class.
    /// 
    /// </summary>
    class DeleteLanguageDataParameter
    {
        //Input 50 / Output 132 / Input position  / Output position  / Element name (Input) / Element name (Output)
        string[,] ReqParameterTable;


        /// <summary>
        /// constructor 
        /// </summary>
        public DeleteLanguageDataParameter()
        {
            // One row of two strings: the first is prefixed by the input type and the second by
            // the output type. Both name the same member, SpecifiedLanguage.
            this.ReqParameterTable = new string[,]{
                                                    {"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"}
                                                    };
        }

        /// <summary>
        /// Conversion to DRADEVIOOpenAPISDK interface layer of parameters
        /// </summary>
        ///<param name="input">Parameter created from a temporary file</param>
        ///<returns name="result">Parameters, including the language for conversion</returns>
        public ReqDeleteLanguageData ToReqSdkIF(AppReqExtDeleteLanguageData input)
        {
            // A new output object is built on every call, so separate calls never share a result.
            ReqDeleteLanguageData output = new ReqDeleteLanguageData();
            // The table built in the constructor is reused by every call on this instance.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
