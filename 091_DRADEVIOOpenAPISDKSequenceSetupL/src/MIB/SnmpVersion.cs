/*
 * Version codes are not contiguous: V3 is 3, not 2.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MIB
{
	/// <summary>
	/// Snmpバージョン定数
	/// </summary>
	public enum SnmpVersion
    {
		V1 = 0,

		V2c = 1,

		V3 = 3
	}
}
