using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the current Scan Delete Blank Page settings.
	/// </summary>
	public class SelectedScanDeleteBlankPageSetting
	{
		/// <summary>
		/// Starts at Invalid, like ScanDeleteBlankPageSetting.Default. This setter accepts
		/// UndefinedCurrentMfpDriver, which that one rejects.
		/// </summary>
		private ScanDeleteBlankPageType m_Value = ScanDeleteBlankPageType.Invalid;

		/// <summary>
		/// Indicates the current ScanDeleteBlankPageType value.
		/// </summary>
		public ScanDeleteBlankPageType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
