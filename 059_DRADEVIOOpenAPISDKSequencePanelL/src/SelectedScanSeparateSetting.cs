using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the separate scan.
	/// </summary>
	public class SelectedScanSeparateSetting
	{
		private ScanSeparateType m_Value;

		/// <summary>
		/// Indicates the current ScanSeparateType value.
		/// </summary>
		public ScanSeparateType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
