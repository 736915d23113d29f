/*
 * Converts an application-side account-map configuration request into the SDK
 * ReqSetAccountMapConfiguration. A six-row table, built once in the constructor, pairs each
 * AppReqExtSetAccountMapConfiguration field path with the ReqSetAccountMapConfiguration field of
 * the same name. ToReqSdkIF feeds that table, the input and a newly created result to
 * CopyValue.CopyTo, and the instance keeps no other state.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class SetAccountMapConfigurationParameter
    {
        private string[,] ReqParameterTable;
        
        public SetAccountMapConfigurationParameter()
        {
            // Six rows match the declared [6, 2], and a mismatch between size and initializer does
            // not compile; for example, the DocumentSizeList row pairs
            // "AppReqExtSetAccountMapConfiguration.DocumentSizeList" with
            // "ReqSetAccountMapConfiguration.DocumentSizeList".
            ReqParameterTable = new string[6, 2] 
                            { { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration"       , "ReqSetAccountMapConfiguration.ApplicationRegistration"            }
                            , { "AppReqExtSetAccountMapConfiguration.CurrencyUnit"                  , "ReqSetAccountMapConfiguration.CurrencyUnit"                       }
                            , { "AppReqExtSetAccountMapConfiguration.UnitSize"                      , "ReqSetAccountMapConfiguration.UnitSize"                      }
                            , { "AppReqExtSetAccountMapConfiguration.DocumentSizeList"              , "ReqSetAccountMapConfiguration.DocumentSizeList"              }
                            , { "AppReqExtSetAccountMapConfiguration.ScanAccountForm"               , "ReqSetAccountMapConfiguration.ScanAccountForm"               }
                            , { "AppReqExtSetAccountMapConfiguration.Configuration"                 , "ReqSetAccountMapConfiguration.Configuration"                 }
                            };
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration ToReqSdkIF(MessageSetup4_10Library.Define.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration convItem = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration();
            // One CopyValue per conversion, so nothing left on it by an earlier call can affect
            // this one.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ReqParameterTable, input, convItem);
            return convItem;	
        }
    }
}
