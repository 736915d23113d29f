using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the binding position.
	/// </summary>
	public class ScanBindingPositionSetting
	{
		private ScanBindingPositionType m_Default;

		/// <summary>
		/// Indicates the default ScanBindingPositionType.
		/// </summary>
		public ScanBindingPositionType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
