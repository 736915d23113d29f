using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the encryption target.
	/// </summary>
	public class SelectedScanEncryptionTarget
	{
		private ScanEncryptionTargetType m_Value;

		/// <summary>
		/// Indicates the current ScanEncryptionTargetType value.
		/// </summary>
		public ScanEncryptionTargetType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
