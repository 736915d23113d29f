/*
 * Converts a 4.1 message-library setup-info response into the SDK's ResGetSetupInfo. The class
 * cannot be instantiated. Its one static method builds a two-row table that pairs each
 * message-library member name with the matching SDK name. It then passes that table and a new
 * output object to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
	class GetSetupInfoParameter
	{
		private GetSetupInfoParameter()
		{
		}

		#region API I/F→SDKI/F


		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS.ResGetSetupInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetSetupInfoNS.AppResExtGetSetupInfo input)
		{
			string[,] mappingTable = {
				{"AppResExtGetSetupInfo.Result","ResGetSetupInfo.Result"},
				{"AppResExtGetSetupInfo.SetupInfo","ResGetSetupInfo.SetupInfo"}
				};

			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS.ResGetSetupInfo output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS.ResGetSetupInfo();

			//新規値コピー
			new CopyValue().CopyTo(false, mappingTable, input, output);

			return output;
		}

		#endregion
	}
}
