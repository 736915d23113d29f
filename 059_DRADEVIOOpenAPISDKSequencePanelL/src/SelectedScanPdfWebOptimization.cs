using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the PDF web optimization.
	/// </summary>
	public class SelectedScanPdfWebOptimization
	{
		private ScanPdfWebOptimizationType m_Value;

		/// <summary>
		/// Indicates the current ScanPdfWebOptimizationType value.
		/// </summary>
		public ScanPdfWebOptimizationType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
