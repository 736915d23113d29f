using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the PDF web optimization settings.
	/// </summary>
	public class ScanPdfWebOptimization
	{
		private ScanPdfWebOptimizationType m_Default;

		/// <summary>
		/// Indicates the default ScanPdfWebOptimizationType.
		/// </summary>
		public ScanPdfWebOptimizationType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
