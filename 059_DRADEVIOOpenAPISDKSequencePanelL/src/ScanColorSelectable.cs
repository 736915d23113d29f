using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Scan Color settings.
	/// </summary>
	public class ScanColorSelectable
	{
		/// <summary>
		/// Every colour mode starts unselectable, unlike the duplex and permission selectables,
		/// which start all true. No check stops all seven flags being false or several being true.
		/// </summary>
		private bool m_FullColor = false;
		private bool m_Black = false;
		private bool m_BiColor = false;
		private bool m_GrayScale = false;
		private bool m_MonoColor = false;
		private bool m_AutoColor = false;
		private bool m_Undefined = false;

		/// <summary>
		/// Indicates whether the color mode is FullColor.
		/// </summary>
		public bool FullColor
		{
			get { return m_FullColor; }
			set { m_FullColor = value; }
		}
		/// <summary>
		/// Indicates whether the color mode is Black.
		/// </summary>
		public bool Black
		{
			get { return m_Black; }
			set { m_Black = value; }
		}
		/// <summary>
		/// Indicates whether the color mode is BiColor.
		/// </summary>
		public bool BiColor
		{
			get { return m_BiColor; }
			set { m_BiColor = value; }
		}
		/// <summary>
		/// Indicates whether the color mode is GrayScale.
		/// </summary>
		public bool GrayScale
		{
			get { return m_GrayScale; }
			set { m_GrayScale = value; }
		}
		/// <summary>
		/// Indicates whether the color mode is MonoColor.
		/// </summary>
		public bool MonoColor
		{
			get { return m_MonoColor; }
			set { m_MonoColor = value; }
		}
		/// <summary>
		/// Indicates whether the color mode is AutoColor.
		/// </summary>
		public bool AutoColor
		{
			get { return m_AutoColor; }
			set { m_AutoColor = value; }
		}
		/// <summary>
		/// Indicates whether the color mode is neither of the ScanColorTypes.
		/// </summary>
		public bool Undefined
		{
			// Undefined is a separate flag, independent of the six named modes, and setting it
			// clears none of them.
			get { return m_Undefined; }
			set { m_Undefined = value; }
		}
	}
}
