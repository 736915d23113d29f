namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the special original modes. ScanOriginalsSetting and SelectedScanOriginalsSetting both hold one; the flags are copied one by one.
	/// </summary>
	public class ScanOriginalsSettingDetails
	{
		private bool m_LongOriginal;
		private bool m_MixedOriginal;
		private bool m_ThinPaperOriginal;
		private bool m_ZFoldedOriginal;

		/// <summary>
		/// Indicates whether the original is long.
		/// </summary>
		public bool LongOriginal
		{
			get { return m_LongOriginal; }
			set { m_LongOriginal = value; }
		}
		/// <summary>
		/// Indicates whether the originals are mixed.
		/// </summary>
		public bool MixedOriginal
		{
			get { return m_MixedOriginal; }
			set { m_MixedOriginal = value; }
		}
		/// <summary>
		/// Indicates whether the original is thin paper.
		/// </summary>
		public bool ThinPaperOriginal
		{
			get { return m_ThinPaperOriginal; }
			set { m_ThinPaperOriginal = value; }
		}
		/// <summary>
		/// Indicates whether the original is Z-folded.
		/// </summary>
		public bool ZFoldedOriginal
		{
			get { return m_ZFoldedOriginal; }
			set { m_ZFoldedOriginal = value; }
		}
	}
}
