using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the original direction.
	/// </summary>
	public class ScanOriginalDirectionSetting
	{
		private ScanOriginalDirectionType m_Default;

		/// <summary>
		/// Indicates the default ScanOriginalDirectionType.
		/// </summary>
		public ScanOriginalDirectionType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
