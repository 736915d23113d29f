using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the sharpness.
	/// </summary>
	public class ScanSharpness
	{
		private ScanSharpnessType m_Default;

		/// <summary>
		/// Indicates the default ScanSharpnessType.
		/// </summary>
		public ScanSharpnessType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
	}
}
