namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Scan Despeckle settings.
	/// </summary>
	public class ScanDespeckleSetting
	{
		private bool m_AllowEdit = false;
		private bool m_Visible = false;
		private bool m_GrayOut = false;
		/// <summary>
		/// Enable starts true while AllowEdit and Visible start false, so despeckle defaults to on
		/// even when the item is not shown.
		/// </summary>
		private bool m_Enable = true;

		/// <summary>
		/// Indicates whether the Enable value is allowed to edit.
		/// </summary>
		public bool AllowEdit
		{
			get { return m_AllowEdit; }
			set { m_AllowEdit = value; }
		}
		/// <summary>
		/// Indicates whether the setting item is visible.
		/// </summary>
		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; }
		}
		/// <summary>
		/// Indicates whether the setting item is gray out.
		/// </summary>
		public bool GrayOut
		{
			get { return m_GrayOut; }
			set { m_GrayOut = value; }
		}
		/// <summary>
		/// Indicates the default value of the Scan Despeckle setting.
		/// </summary>
		public bool Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
	}
}
