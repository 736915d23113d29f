using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the scan size settings.
	/// </summary>
	public class SelectedScanSizeSetting
	{
		private ScanSizeType m_Value;
		private ScanStandardSizeType m_StandardSize;
		private ScanPhotoSizeType m_PhotoSize;
		private ScanCustomSize m_CustomSize = new ScanCustomSize();

		/// <summary>
		/// Indicates the current ScanSizeType value.
		/// </summary>
		public ScanSizeType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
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
	}
}
