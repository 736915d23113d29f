using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the current Scan Density settings.
	/// </summary>
	public class SelectedScanDensitySetting
	{
		/// <summary>
		/// Manual and 5 mirror ScanDensitySetting, so a fresh pair converts both ways without
		/// change. Neither setter validates its input.
		/// </summary>
		private ScanDensityType m_Value = ScanDensityType.Manual;
		private int m_DensityLevel = 5;

		/// <summary>
		/// Indicates the current ScanDensityType value.
		/// </summary>
		public ScanDensityType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Indicates the current density level value.
		/// </summary>
		public int DensityLevel
		{
			get { return m_DensityLevel; }
			set { m_DensityLevel = value; }
		}
	}
}
