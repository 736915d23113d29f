using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Scan Color settings.
	/// </summary>
	public class ScanColorSetting
	{
		private ScanColorType m_Default = ScanColorType.FullColor;
		private bool m_Visible;
		private bool m_AllowEdit;
		private ScanColorSelectable m_Selectable = new ScanColorSelectable();

		/// <summary>
		/// Indicates the default ScanColorType.
		/// </summary>
		public ScanColorType Default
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
		/// The colour modes the user may choose
		/// </summary>
		public ScanColorSelectable Selectable
		{
			get { return m_Selectable; }
			set { m_Selectable = value; }
		}
	}
}
