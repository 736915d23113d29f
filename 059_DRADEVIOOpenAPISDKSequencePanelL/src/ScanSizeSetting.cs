using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Scan Size settings.
	/// </summary>
	public class ScanSizeSetting
	{
		private ScanSizeType m_Default;
		private ScanStandardSizeType m_StandardSize;
		private ScanPhotoSizeType m_PhotoSize;
		private ScanCustomSize m_CustomSize = new ScanCustomSize();
		private bool m_Visible;
		private bool m_AllowEdit;
		private bool m_GrayOut;

		/// <summary>
		/// Indicates the default ScanSizeType.
		/// </summary>
		public ScanSizeType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
		}
		/// <summary>
		/// Indicates the standard size.
		/// </summary>
		public ScanStandardSizeType StandardSize
		{
			get { return m_StandardSize; }
			set { m_StandardSize = value; }
		}
		/// <summary>
		/// Indicates the photo size.
		/// </summary>
		public ScanPhotoSizeType PhotoSize
		{
			get { return m_PhotoSize; }
			set { m_PhotoSize = value; }
		}
		/// <summary>
		/// Indicates the custom size.
		/// </summary>
		public ScanCustomSize CustomSize
		{
			get { return m_CustomSize; }
			set { m_CustomSize = value; }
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
