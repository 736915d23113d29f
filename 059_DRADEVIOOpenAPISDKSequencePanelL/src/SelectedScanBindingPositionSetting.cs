using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the binding position.
	/// </summary>
	public class SelectedScanBindingPositionSetting
	{
		private ScanBindingPositionType m_Value;

		/// <summary>
		/// Indicates the current ScanBindingPositionType value.
		/// </summary>
		public ScanBindingPositionType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
