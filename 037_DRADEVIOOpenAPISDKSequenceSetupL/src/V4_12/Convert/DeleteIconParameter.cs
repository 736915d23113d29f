/*
 * Maps a V4_12 AppReqExtDeleteIcon request onto ReqDeleteIcon. The constructor builds a four-row
 * path table for ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting.
 * ToReqSdkIF passes it with the input and a fresh result to CopyValue.CopyTo, then returns the
 * result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtDeleteIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class DeleteIconParameter
    {
        private string[,] ReqParameterTable = null;

        public DeleteIconParameter()
        {
            // Each row names one member on both sides; a member of either request type that is not
            // listed here is not named in what CopyTo receives.
            ReqParameterTable = new string[,]{

            {"AppReqExtDeleteIcon.ApplicationRegistration","ReqDeleteIcon.ApplicationRegistration"},
            {"AppReqExtDeleteIcon.IconType","ReqDeleteIcon.IconType"},
            {"AppReqExtDeleteIcon.Icon","ReqDeleteIcon.Icon"},
            {"AppReqExtDeleteIcon.ApplicationGroupingSetting","ReqDeleteIcon.ApplicationGroupingSetting"},

            };
        }
        
       public ReqDeleteIcon ToReqSdkIF(AppReqExtDeleteIcon input)
        {
            ReqDeleteIcon result = new ReqDeleteIcon();

            new CopyValue().CopyTo(false,ReqParameterTable, input, result);
            
            return result;
        }
    }
}
