/*
 * Converts an extended reboot request into the SDK's ReqReboot. The constructor builds a table
 * mapping the function version, operator info and application registration paths. ToReqSdkIF then
 * hands that table to CopyValue.CopyTo to fill a new ReqReboot.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.Define.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
  class RebootParameter
  {
    private string[,] ReqParameterTable;

    public RebootParameter()
    {
      ReqParameterTable = new string[,]
      {
        { "AppReqExtReboot.FunctionVersion", "ReqReboot.FunctionVersion" }
        ,{ "AppReqExtReboot.OperatorInfo", "ReqReboot.OperatorInfo" }
        ,{ "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" }
      };
    }

    public ReqReboot ToReqSdkIF(AppReqExtReboot input)
    {
      ReqReboot ret = new ReqReboot();
      CopyValue copy = new CopyValue();
      // Only the three mapped fields are copied. Anything else on the input is left out of the
      // returned request.
      copy.CopyTo(false,ReqParameterTable, input, ret);

      return ret;
    }


  }//class
}//namespace
