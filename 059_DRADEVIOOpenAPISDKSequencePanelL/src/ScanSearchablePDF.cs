using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the searchable PDF settings.
	/// </summary>
	public class ScanSearchablePDF
	{
		private bool m_Enable;
		private ScanOcrLanguageType m_LanguageSelection;
		private bool m_AdjustRotation;
		private bool m_DocumentNameAutoExtraction;

		/// <summary>
		/// Indicates whether a searchable PDF is made.
		/// </summary>
		public bool Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
		/// <summary>
		/// Indicates the language of the text recognition.
		/// </summary>
		public ScanOcrLanguageType LanguageSelection
		{
			get { return m_LanguageSelection; }
			set { m_LanguageSelection = value; }
		}
		/// <summary>
		/// Indicates whether the rotation is adjusted.
		/// </summary>
		public bool AdjustRotation
		{
			get { return m_AdjustRotation; }
			set { m_AdjustRotation = value; }
		}
		/// <summary>
		/// Indicates whether the document name is extracted.
		/// </summary>
		public bool DocumentNameAutoExtraction
		{
			get { return m_DocumentNameAutoExtraction; }
			set { m_DocumentNameAutoExtraction = value; }
		}
	}
}
