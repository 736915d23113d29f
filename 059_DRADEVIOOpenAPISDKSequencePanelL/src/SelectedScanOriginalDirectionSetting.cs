using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the original direction.
	/// </summary>
	public class SelectedScanOriginalDirectionSetting
	{
		private ScanOriginalDirectionType m_Value;

		/// <summary>
		/// Indicates the current ScanOriginalDirectionType value.
		/// </summary>
		public ScanOriginalDirectionType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
