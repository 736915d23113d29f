using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the sharpness.
	/// </summary>
	public class SelectedScanSharpness
	{
		private ScanSharpnessType m_Value;

		/// <summary>
		/// Indicates the current ScanSharpnessType value.
		/// </summary>
		public ScanSharpnessType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
	}
}
