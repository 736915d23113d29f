using System;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// Enumerates the SSL/TLS protocol types.
	/// </summary>
	[FlagsAttribute]
	public enum SslProtocolType
	{
		/// <summary>
		/// SSLv3.
		/// </summary>
		Ssl3 = 0x01,

		/// <summary>
		/// TSL1.0.
		/// Since it is TSL1.1, TSL1.2 in the WebAPI, be sure to select it in combination with TLS1.1 or TLS1.2 for the TLSSecuritySetting.
		/// </summary>
		Tls = 0x02,

		/// <summary>
		/// TSL1.1.
		/// In case of using it in combination with TLS1.2, be sure to select it with TLS1.0.
		/// </summary>
		Tls11 = 0x04,

		/// <summary>
		/// TSL1.2.
		/// In case of using it in combination with TSL1.1, be sure to select it with TSL1.0
		/// </summary>
		Tls12 = 0x08,
	}


}
