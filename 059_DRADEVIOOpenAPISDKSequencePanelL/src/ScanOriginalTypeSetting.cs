using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the original type.
	/// </summary>
	public class ScanOriginalTypeSetting
	{
		private ScanOriginalType m_Default;
		private ScanPhotoType m_PhotoType;

		/// <summary>
		/// Indicates the default ScanOriginalType.
		/// </summary>
		public ScanOriginalType Default
		{
			get { return m_Default; }
			set { m_Default = value; }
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
