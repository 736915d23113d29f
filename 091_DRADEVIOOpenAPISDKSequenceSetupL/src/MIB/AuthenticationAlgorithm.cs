/*
 * Numeric codes for the authentication algorithms MD5 and SHA1.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MIB
{
	/// <summary>
	/// 認証アルゴリズム定数
	/// </summary>
	public enum AuthenticationAlgorithm
	{
		MD5 = 1,

		SHA1 = 2
	}
}
