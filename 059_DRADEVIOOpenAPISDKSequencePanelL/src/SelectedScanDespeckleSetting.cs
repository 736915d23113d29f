using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the current Scan Despeckle settings.
	/// </summary>
	public class SelectedScanDespeckleSetting
	{
		/// <summary>
		/// True matches ScanDespeckleSetting.Enable, so a fresh pair converts without change.
		/// </summary>
		private bool m_Value = true;

		/// <summary>
		/// Value of the Scan Despeckle setting.
		/// </summary>
		public bool Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
