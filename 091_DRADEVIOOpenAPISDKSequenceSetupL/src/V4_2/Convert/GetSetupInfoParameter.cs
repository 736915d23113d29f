namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    // This file is generated automatically
	internal class GetSetupInfoParameter
	{
		// This class uses Create-Only pattern.
		// So that constructor is private.
		private GetSetupInfoParameter()
		{
		}

		/// <summary>
		/// Fills the SDK response from the device message; each row pairs a message path with the
		/// SDK path copied from it.
		/// </summary>
		public static IF.ResGetSetupInfoNS.ResGetSetupInfo ToResSdkIF(MessageSetup4_2Library.IF.AppResExtGetSetupInfoNS.AppResExtGetSetupInfo input)
		{


			string[,] input_relations = {
							{"AppResExtGetSetupInfo.Result", "ResGetSetupInfo.Result"},
							{"AppResExtGetSetupInfo.SetupInfo", "ResGetSetupInfo.SetupInfo"},
						};

			IF.ResGetSetupInfoNS.ResGetSetupInfo output = new IF.ResGetSetupInfoNS.ResGetSetupInfo();

			new CopyValue().CopyTo(false, input_relations, input, output);

			return output;
		}
	}
}
