/*
 * Turns a version 4.10 reboot request from the message layer into the sequence layer's ReqReboot
 * through a three-row name table handed to CopyValue.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class RebootParameter
    {
        readonly string[,] ReqParameterTable;

        public RebootParameter()
        {
            // The three rows are FunctionVersion, OperatorInfo and ApplicationRegistration, and
            // each row uses the same member name on both sides.
            string[,] StringArray = {
                {"AppReqExtReboot.FunctionVersion","ReqReboot.FunctionVersion"},
                {"AppReqExtReboot.OperatorInfo","ReqReboot.OperatorInfo"},
                {"AppReqExtReboot.ApplicationRegistration","ReqReboot.ApplicationRegistration"}
            };
            ReqParameterTable = StringArray;
        }

        public ReqReboot ToReqSdkIF( AppReqExtReboot input )
        {
            // A fresh ReqReboot is made per call and is the object written into and returned.
            ReqReboot reqSdkIF = new ReqReboot();

            CopyValue CV = new CopyValue();
            CV.CopyTo(false, ReqParameterTable, input, reqSdkIF);

            return reqSdkIF;
        }
    }
}
