/*
 * Builds an SDK remote browser setup response from the matching response message. It passes
 * CopyValue.CopyTo a table that pairs Result and WebBrowserSetting on each side. The private
 * constructor leaves only the static method usable.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    // This file is generated automatically
	internal class GetRemoteBrowserSetupParameter
	{
		// This class uses Create-Only pattern.
		// So that constructor is private.
		private GetRemoteBrowserSetupParameter()
		{
		}

		public static IF.ResGetRemoteBrowserSetupNS.ResGetRemoteBrowserSetup ToResSdkIF(MessageSetup4_12Library.IF.AppResExtGetRemoteBrowserSetupNS.AppResExtGetRemoteBrowserSetup input)
		{


			string[,] input_relations = {
							{"AppResExtGetRemoteBrowserSetup.Result", "ResGetRemoteBrowserSetup.Result"},
							{"AppResExtGetRemoteBrowserSetup.WebBrowserSetting", "ResGetRemoteBrowserSetup.WebBrowserSetting"},
						};

			IF.ResGetRemoteBrowserSetupNS.ResGetRemoteBrowserSetup output = new IF.ResGetRemoteBrowserSetupNS.ResGetRemoteBrowserSetup();

			new CopyValue().CopyTo(false, input_relations, input, output);

			return output;
		}
	}
}
