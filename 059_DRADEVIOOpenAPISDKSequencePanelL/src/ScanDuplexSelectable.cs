using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the ScanDuplex settings.
	/// </summary>
	public class ScanDuplexSelectable
	{
		/// <summary>
		/// All three choices start offered, and a choice is hidden by clearing its flag. No check
		/// keeps at least one of them true.
		/// </summary>
		private bool m_Simplex = true;
		private bool m_Duplex= true;
		private bool m_CoverAndDuplex = true;

		/// <summary>
		/// Indicates whether the option to scan one side of the original is visible.
		/// </summary>
		public bool Simplex
		{
			get { return m_Simplex; }
			set { m_Simplex = value; }
		}
		/// <summary>
		/// Indicates whether the option to scan both sides of the original is visible.
		/// </summary>
		public bool Duplex
		{
			get { return m_Duplex; }
			set { m_Duplex = value; }
		}
		/// <summary>
		/// Indicates whether the option to scan both sides of the original including that of the cover is visible.
		/// </summary>
		public bool CoverAndDuplex
		{
			get { return m_CoverAndDuplex; }
			set { m_CoverAndDuplex = value; }
		}
	}
}
