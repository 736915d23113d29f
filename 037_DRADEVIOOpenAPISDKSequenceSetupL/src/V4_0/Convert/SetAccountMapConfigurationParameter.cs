/*
 * Converts an application-layer AppReqExtSetAccountMapConfiguration into the SDK-layer
 * ReqSetAccountMapConfiguration. A per-instance path table, the input and a new output are passed
 * to CopyValue.CopyTo, so ToReqSdkIF needs an instance of this class.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// Internal by default and given no constructor, so it is created with the implicit
    /// parameterless one.
    /// </summary>
    class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Nine rows of source and target paths with matching member names, including list members
        /// such as DocumentSizeList, DocumentNumberList, CopyUserAccountList and
        /// ScanUserAccountList.
        /// </summary>
        private string[,] ReqParameterTable = 
            {
                // 並び替え対象
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccountMapConfiguration.ApplicationRegistration"} // ApplicationRegistration   
                // 並び替え対象
                ,{"AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccountMapConfiguration.CurrencyUnit"} // string 
                // 並び替え対象
                ,{"AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccountMapConfiguration.UnitSize"} // UnitSize 
                ,{"AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccountMapConfiguration.DocumentSizeList"} // string[] 
                ,{"AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccountMapConfiguration.ScanAccountForm"} // ScanAccountForm 
                // 並び替え対象
                ,{"AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccountMapConfiguration.Configuration"}
                ,{"AppReqExtSetAccountMapConfiguration.DocumentNumberList", "ReqSetAccountMapConfiguration.DocumentNumberList"} // string[] 
                ,{"AppReqExtSetAccountMapConfiguration.CopyUserAccountList", "ReqSetAccountMapConfiguration.CopyUserAccountList"} // CopyUserAccount[] 
                ,{"AppReqExtSetAccountMapConfiguration.ScanUserAccountList", "ReqSetAccountMapConfiguration.ScanUserAccountList"} // ScanUserAccount[]
            };
        public ReqSetAccountMapConfiguration ToReqSdkIF(AppReqExtSetAccountMapConfiguration input)
        {
            ReqSetAccountMapConfiguration output = new ReqSetAccountMapConfiguration();
            CopyValue copier = new CopyValue();
            // Passes false as the first argument, as the other converters do, then returns the
            // filled output.
            copier.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
