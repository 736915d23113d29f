/*
 * Numeric codes 1 to 3 for NoAuth, AuthNoPriv and AuthPriv.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MIB
{
	/// <summary>
	/// セキュリティレベル定数
	/// </summary>
	public enum SecurityLevel
	{
		NoAuth = 1,

		AuthNoPriv = 2,

		AuthPriv = 3
	}
}
