using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the selected scan duplex settings.
	/// </summary>
	public class SelectedScanDuplexSetting
	{
		/// <summary>
		/// Starts at Single. The setter accepts any ScanDuplexType without checking it.
		/// </summary>
		private ScanDuplexType m_Value = ScanDuplexType.Single;

		/// <summary>
		/// Indicates the current ScanDuplexType value.
		/// </summary>
		public ScanDuplexType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
