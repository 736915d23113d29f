using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the pages of a file.
	/// </summary>
	public class ScanPageSetting
	{
		private ScanPageSettingType m_Default;
		private int m_SeparationNumber;

		/// <summary>
		/// Indicates the default ScanPageSettingType.
		/// </summary>
		public ScanPageSettingType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
		/// <summary>
		/// Indicates the number of pages per file.
		/// </summary>
		public int SeparationNumber
		{
			get { return m_SeparationNumber; }
			set { m_SeparationNumber = value; }
		}
	}
}
