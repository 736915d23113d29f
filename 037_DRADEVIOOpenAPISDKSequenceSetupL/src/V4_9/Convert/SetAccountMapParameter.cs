/*
 * Converts an extended set-account-map request into the SDK's ReqSetAccountMap. A path table built
 * in the constructor maps the application registration, special user type and account map fields.
 * ToReqSdkIF passes that table to CopyValue.CopyTo to fill a fresh result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
  class SetAccountMapParameter
  {
    private string[,] ReqParameterTable;

    public SetAccountMapParameter()
    {
      ReqParameterTable = new string[,]
      {
        { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" }
        ,{ "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" }
        ,{ "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" }
      };
    }

    public ReqSetAccountMap ToReqSdkIF(AppReqExtSetAccountMap input)
    {
      ReqSetAccountMap ret = new ReqSetAccountMap();
      CopyValue copy = new CopyValue();
      // A new CopyValue is created on every call, so separate conversions do not share copier
      // settings.
      copy.CopyTo(false,ReqParameterTable, input, ret);

      return ret;
    }


  }//class
}//namespace
