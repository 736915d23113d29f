/*
 * Numeric codes for the encryption algorithms DES and AES128.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MIB
{
	/// <summary>
	/// 暗号アルゴリズム定数
	/// </summary>
	public enum EncryptionAlgorithm
    {
		DES = 1,

		AES128 = 2
	}
}
