namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Change Permission Level settings.
	/// </summary>
	public class ScanChangePermissionLevelSelectable
	{
		/// <summary>
		/// Every permission choice starts selectable, and a choice is withheld by setting its flag
		/// to false. The six flags are independent and unchecked, so all of them may be false at
		/// once.
		/// </summary>
		private bool m_DoNotAllow = true;
		private bool m_PageInsert = true;
		private bool m_Commenting = true;
		private bool m_PageExtract = true;
		private bool m_FormField = true;
		private bool m_PageLayout = true;

		/// <summary>
		/// Indicates whether it can be designated do not allow.
		/// </summary>
		public bool DoNotAllow
		{
			get { return m_DoNotAllow; }
			set { m_DoNotAllow = value; }
		}
		/// <summary>
		/// Indicates whether it can be designated page inserting.
		/// </summary>
		public bool PageInsert
		{
			get { return m_PageInsert; }
			set { m_PageInsert = value; }
		}
		/// <summary>
		/// Indicates whether it can be designated commenting.
		/// </summary>
		public bool Commenting
		{
			get { return m_Commenting; }
			set { m_Commenting = value; }
		}
		/// <summary>
		/// Indicates whether it can be designated page extracting.
		/// </summary>
		public bool PageExtract
		{
			get { return m_PageExtract; }
			set { m_PageExtract = value; }
		}
		/// <summary>
		/// Indicates whether it can be designated form field.
		/// </summary>
		public bool FormField
		{
			get { return m_FormField; }
			set { m_FormField = value; }
		}
		/// <summary>
		/// Indicates whether it can be designated page layout.
		/// </summary>
		public bool PageLayout
		{
			get { return m_PageLayout; }
			set { m_PageLayout = value; }
		}
	}
}
