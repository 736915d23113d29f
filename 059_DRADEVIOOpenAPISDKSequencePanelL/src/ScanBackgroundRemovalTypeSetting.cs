using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the background removal type.
	/// </summary>
	public class ScanBackgroundRemovalTypeSetting
	{
		private ScanBackgroundRemovalTypeList m_Default;

		/// <summary>
		/// Indicates the default ScanBackgroundRemovalTypeList.
		/// </summary>
		public ScanBackgroundRemovalTypeList Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
