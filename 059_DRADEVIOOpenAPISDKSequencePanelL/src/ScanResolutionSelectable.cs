namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class to define the scan resolutions that can be selected. ScanResolutionSetting.Default marks the chosen one.
	/// </summary>
	public class ScanResolutionSelectable
	{
		private bool m_Dpi200x100;
		private bool m_Dpi200x200;
		private bool m_Dpi300x300;
		private bool m_Dpi400x400;
		private bool m_Dpi600x600;

		/// <summary>
		/// 200x100 dpi
		/// </summary>
		public bool Dpi200x100
		{
			get { return m_Dpi200x100; }
			set { m_Dpi200x100 = value; }
		}
		/// <summary>
		/// 200x200 dpi
		/// </summary>
		public bool Dpi200x200
		{
			get { return m_Dpi200x200; }
			set { m_Dpi200x200 = value; }
		}
		/// <summary>
		/// 300x300 dpi
		/// </summary>
		public bool Dpi300x300
		{
			get { return m_Dpi300x300; }
			set { m_Dpi300x300 = value; }
		}
		/// <summary>
		/// 400x400 dpi
		/// </summary>
		public bool Dpi400x400
		{
			get { return m_Dpi400x400; }
			set { m_Dpi400x400 = value; }
		}
		/// <summary>
		/// 600x600 dpi
		/// </summary>
		public bool Dpi600x600
		{
			get { return m_Dpi600x600; }
			set { m_Dpi600x600 = value; }
		}
	}
}
