using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the page setting.
	/// </summary>
	public class SelectedScanPageSetting
	{
		private ScanPageSettingType m_Value;
		private int m_SeparationNumber;

		/// <summary>
		/// Indicates the current ScanPageSettingType value.
		/// </summary>
		public ScanPageSettingType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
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
