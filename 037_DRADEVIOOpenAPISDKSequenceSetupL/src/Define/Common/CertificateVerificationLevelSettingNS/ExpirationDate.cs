/*
 * Holds two DefineItem references, one for the element itself and one for its on/off check flag,
 * each stored and returned by a plain property with no validation.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

//<TYPE name="ExpirationDate_T" Ver="1.0.0" Date="2015/8/20">
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateVerificationLevelSettingNS
{
	public class ExpirationDate
	{

		/// <summary>
		/// Null until a caller assigns it.
		/// </summary>
		private DefineItem m_ThisItem;
		private DefineItem m_Enable;




		public ExpirationDate()
		{
		}

		public DefineItem ThisItem
		{
			set
			{
				m_ThisItem=value;
			}
			get
			{
				return m_ThisItem;
			}
		}

		/// <summary>
		/// 有効期限のチェック[0：無効、1：有効]
		/// </summary>
		public DefineItem Enable
		{
			set
			{
				this.m_Enable=value;
			}
			get
			{
				return this.m_Enable;
			}
		}

	}
}
//</TYPE>
