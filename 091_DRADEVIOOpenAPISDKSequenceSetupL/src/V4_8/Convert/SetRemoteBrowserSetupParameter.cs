/*
 * Converts the remote-browser setup exchange between the SDK types and the 4.8 message library.
 * ToReqMessage turns an SDK request into the outgoing message, and ToResSdkIF turns the message
 * response back into an SDK result. Both start from a fresh output object and hand a name mapping
 * table to CopyValue.CopyTo, passing true on the request path and false on the response path.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// SetRemoteBrowserSetup
    /// </summary>
    class SetRemoteBrowserSetupParameter
	{
		private SetRemoteBrowserSetupParameter()
		{
		}

		#region SDKI/F→API I/F

		public static DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup input)
		{
			// The first column names the message-library member and the second the SDK member,
			// even though the input here is the SDK side; only WebBrowserSetting is listed.
			string[,] mappingTable = {
				{"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting","ReqSetRemoteBrowserSetup.WebBrowserSetting"},
				};

			DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup output = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup();
			//新規値コピー
			new CopyValue().CopyTo(true, mappingTable, input, output);
			return output;
		}

		#endregion


		#region API I/F→SDKI/F

		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS.ResSetRemoteBrowserSetup ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtSetRemoteBrowserSetupNS.AppResExtSetRemoteBrowserSetup input)
		{
			// Same column order as the request table, now with the message side as input; Result
			// and RebootType are the members mapped back into the SDK result.
			string[,] mappingTable = {
				{"AppResExtSetRemoteBrowserSetup.Result","ResSetRemoteBrowserSetup.Result"},
				{"AppResExtSetRemoteBrowserSetup.RebootType","ResSetRemoteBrowserSetup.RebootType"}
				};

			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS.ResSetRemoteBrowserSetup output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS.ResSetRemoteBrowserSetup();
			//新規値コピー
			new CopyValue().CopyTo(false, mappingTable, input, output);
			return output;
		}

		#endregion
	}
}
