using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the ScanDuplex settings.
	/// </summary>
	public class ScanDuplexSetting
	{
		private ScanDuplexType m_Default = ScanDuplexType.Single;
		private bool m_Visible;
		private bool m_AllowEdit;
		private bool m_GrayOut;

		/// <summary>
		/// Indicates the default ScanDuplexType.
		/// </summary>
		public ScanDuplexType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
		/// <summary>
		/// Visible or Invisible
		/// </summary>
		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; }
		}
		/// <summary>
		/// Allow or deny editing
		/// </summary>
		public bool AllowEdit
		{
			get { return m_AllowEdit; }
			set { m_AllowEdit = value; }
		}
		/// <summary>
		/// Shown but greyed out
		/// </summary>
		public bool GrayOut
		{
			get { return m_GrayOut; }
			set { m_GrayOut = value; }
		}
	}
}
