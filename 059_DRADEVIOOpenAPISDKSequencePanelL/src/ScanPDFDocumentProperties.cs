namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the PDF document properties. ScanFileTypeSetting and SelectedScanFileTypeSetting both hold one; each property is copied as it stands.
	/// </summary>
	public class ScanPDFDocumentProperties
	{
		private string m_Title;
		private string m_CreatedBy;
		private bool m_FileNameSetToTitle;
		private string m_Keyword;
		private string m_SubTitle;

		/// <summary>
		/// Title
		/// </summary>
		public string Title
		{
			get { return m_Title; }
			set { m_Title = value; }
		}
		/// <summary>
		/// Author
		/// </summary>
		public string CreatedBy
		{
			get { return m_CreatedBy; }
			set { m_CreatedBy = value; }
		}
		/// <summary>
		/// Indicates whether the file name is used as the title.
		/// </summary>
		public bool FileNameSetToTitle
		{
			get { return m_FileNameSetToTitle; }
			set { m_FileNameSetToTitle = value; }
		}
		/// <summary>
		/// Keyword
		/// </summary>
		public string Keyword
		{
			get { return m_Keyword; }
			set { m_Keyword = value; }
		}
		/// <summary>
		/// Subtitle
		/// </summary>
		public string SubTitle
		{
			get { return m_SubTitle; }
			set { m_SubTitle = value; }
		}
	}
}
