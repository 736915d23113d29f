using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the extraction permission.
	/// </summary>
	public class ScanExtraction
	{
		private ScanExtractionType m_Default;

		/// <summary>
		/// Indicates the default ScanExtractionType.
		/// </summary>
		public ScanExtractionType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
