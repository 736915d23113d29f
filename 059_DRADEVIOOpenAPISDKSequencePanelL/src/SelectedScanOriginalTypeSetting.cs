using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the original type.
	/// </summary>
	public class SelectedScanOriginalTypeSetting
	{
		private ScanOriginalType m_Value;
		private ScanPhotoType m_PhotoType;

		/// <summary>
		/// Indicates the current ScanOriginalType value.
		/// </summary>
		public ScanOriginalType Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Indicates the photo type.
		/// </summary>
		public ScanPhotoType PhotoType
		{
			get { return m_PhotoType; }
			set { m_PhotoType = value; }
		}
	}
}
