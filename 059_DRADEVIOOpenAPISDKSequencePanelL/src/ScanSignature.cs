using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the signature settings of a PDF.
	/// </summary>
	public class ScanSignature
	{
		private bool m_Enable;
		private ScanSignatureType m_SignatureType;

		/// <summary>
		/// Indicates whether the signature is added.
		/// </summary>
		public bool Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
		/// <summary>
		/// Indicates the ScanSignatureType.
		/// </summary>
		public ScanSignatureType SignatureType
		{
			get { return m_SignatureType; }
			set { m_SignatureType = value; }
		}
	}
}
