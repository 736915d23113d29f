using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the current Change Permission Level settings.
	/// </summary>
	public class SelectedScanChangePermissionLevel
	{
		/// <summary>
		/// Starts at DoNotAllow, as ScanChangePermissionLevel.Default does. This setter does not
		/// reject UndefinedCurrentMfpDriver, while that one does.
		/// </summary>
		private ScanChangePermissionLevelType m_Value = ScanChangePermissionLevelType.DoNotAllow;

		/// <summary>
		/// Indicates the current ScanChangePermissionLevelType value.
		/// </summary>
		public ScanChangePermissionLevelType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
