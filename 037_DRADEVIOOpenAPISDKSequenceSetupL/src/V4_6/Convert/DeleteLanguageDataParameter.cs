/*
 * Turns an AppReqExtDeleteLanguageData request into a ReqDeleteLanguageData. It pairs member paths
 * in a table built by the constructor and hands that table, the input and a newly created output
 * to CopyValue.CopyTo. The converter keeps only ReqParameterTable between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.Define.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    class DeleteLanguageDataParameter
    {
        //2.  C[s
        /// <summary>
        /// C[s
        /// </summary>
        string[,] ReqParameterTable;


        //3.  RXgN^[
        /// <summary>
        /// RXgN^[
        /// </summary>
        public DeleteLanguageDataParameter()
        {
            //2.  C[s
            string[,] ReqTable = {
                                    {"AppReqExtDeleteLanguageData.SpecifiedLanguage",           "ReqDeleteLanguageData.SpecifiedLanguage"},
                                   };
            // The trailing comma after the single row is legal in a C# array initializer and adds
            // no row, so the table is still 1 by 2.
            ReqParameterTable = ReqTable;
        }


        /// <summary>
        /// SDK
        /// </summary>
        /// <param name="input">AppReqExtDeleteLanguageData</param>
        /// <returns>ReqDeleteLanguageData</returns>
        public ReqDeleteLanguageData ToReqSdkIF(AppReqExtDeleteLanguageData input)
        {
            // ToReqSdkIF creates a new output on every call, so two calls never return the same
            // object.
            ReqDeleteLanguageData output = new ReqDeleteLanguageData();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
