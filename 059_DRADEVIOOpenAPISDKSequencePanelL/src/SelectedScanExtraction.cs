using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the extraction permission.
	/// </summary>
	public class SelectedScanExtraction
	{
		private ScanExtractionType m_Value;

		/// <summary>
		/// Indicates the current ScanExtractionType value.
		/// </summary>
		public ScanExtractionType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
