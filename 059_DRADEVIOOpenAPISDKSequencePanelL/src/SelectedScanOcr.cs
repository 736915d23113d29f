using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the OCR settings.
	/// </summary>
	public class SelectedScanOcr
	{
		private bool m_Value;
		private ScanOcrLanguageType m_LanguageSelection;
		private bool m_AdjustRotation;
		private ScanOcrOutputMethodType m_OutputMethod;

		/// <summary>
		/// Indicates whether OCR is done.
		/// </summary>
		public bool Value
		{
			get { return m_Value; }
			set { m_Value = value; }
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
		/// Indicates the output method.
		/// </summary>
		public ScanOcrOutputMethodType OutputMethod
		{
			get { return m_OutputMethod; }
			set { m_OutputMethod = value; }
		}
	}
}
