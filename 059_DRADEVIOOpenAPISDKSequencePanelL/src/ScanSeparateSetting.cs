using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the separate scan.
	/// </summary>
	public class ScanSeparateSetting
	{
		private ScanSeparateType m_Default;

		/// <summary>
		/// Indicates the default ScanSeparateType.
		/// </summary>
		public ScanSeparateType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
