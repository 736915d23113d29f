using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the signature settings.
	/// </summary>
	public class SelectedScanSignature
	{
		private bool m_Value;
		private ScanSignatureType m_Type;

		/// <summary>
		/// Indicates whether the signature is added.
		/// </summary>
		public bool Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Indicates the ScanSignatureType.
		/// </summary>
		public ScanSignatureType Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}
	}
}
