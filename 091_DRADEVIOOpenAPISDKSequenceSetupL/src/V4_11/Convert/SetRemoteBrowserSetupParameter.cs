/*
 * Maps between the SDK's remote browser setup types and the matching message types. ToReqMessage
 * fills a new request message from the SDK request, and ToResSdkIF fills a new SDK response from
 * the response message. Both methods pass a table of name pairs to CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    // This file is generated automatically
	internal class SetRemoteBrowserSetupParameter
	{
		// This class uses Create-Only pattern.
		// So that constructor is private.
		private SetRemoteBrowserSetupParameter()
		{
		}

		public static MessageSetup4_11Library.IF.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup ToReqMessage(SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS.ReqSetRemoteBrowserSetup input)
		{


			// Each row pairs a dotted name on the source type with a dotted name on the target
			// type; carrying another field across requires a new row here.
			string[,] input_relations = {
							{"AppReqExtSetRemoteBrowserSetup.WebBrowserSetting", "ReqSetRemoteBrowserSetup.WebBrowserSetting"},
						};

			MessageSetup4_11Library.IF.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup output = new MessageSetup4_11Library.IF.AppReqExtSetRemoteBrowserSetupNS.AppReqExtSetRemoteBrowserSetup();

			new CopyValue().CopyTo(true, input_relations, input, output);

			return output;
		}

		public static SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS.ResSetRemoteBrowserSetup ToResSdkIF(MessageSetup4_11Library.IF.AppResExtSetRemoteBrowserSetupNS.AppResExtSetRemoteBrowserSetup input)
		{


			string[,] input_relations = {
							{"AppResExtSetRemoteBrowserSetup.Result", "ResSetRemoteBrowserSetup.Result"},
							{"AppResExtSetRemoteBrowserSetup.RebootType", "ResSetRemoteBrowserSetup.RebootType"},
						};

			IF.ResSetRemoteBrowserSetupNS.ResSetRemoteBrowserSetup output = new IF.ResSetRemoteBrowserSetupNS.ResSetRemoteBrowserSetup();

			new CopyValue().CopyTo(false, input_relations, input, output);

			return output;
		}
	}
}
