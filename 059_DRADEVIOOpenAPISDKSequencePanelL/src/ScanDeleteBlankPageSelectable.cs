namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Delete Blank Page settings.
	/// </summary>
	public class ScanDeleteBlankPageSelectable
	{
		/// <summary>
		/// Both choices start unselectable. The flags are independent, so both, either or neither
		/// may be true.
		/// </summary>
		private bool m_Invalid = false;
		private bool m_Valid = false;

		/// <summary>
		/// Indicates whether the function is invalid.
		/// </summary>
		public bool Invalid
		{
			get { return m_Invalid; }
			set { m_Invalid = value; }
		}
		/// <summary>
		/// Indicates whether the function is valid.
		/// </summary>
		public bool Valid
		{
			get { return m_Valid; }
			set { m_Valid = value; }
		}
	}
}
