namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS
{
	/// <summary>
	/// ImageLogTransferSetting.
	/// </summary>
	public class ImageLogTransferSetting
	{

		#region Class constructor
		/// <summary>
		/// ImageLogTransferSetting.class constructor.
		/// </summary>
		public ImageLogTransferSetting()
		{
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public ImageLogTransferSetting Clone()
		{
			// The single string field is copied by reference; strings cannot change, so nothing
			// changeable is shared.
			ImageLogTransferSetting ret = new ImageLogTransferSetting();
			ret.Enable = this.m_Enable;
			return ret;
		}
		#endregion


		#region Equals
		/// <summary>
		/// Compare the objects.
		/// </summary>
		/// <param name="obj">Compared instance</param>
		/// <returns>true: Same / false: Different</returns>
		public bool Equals(ImageLogTransferSetting obj)
		{
			// A null argument gives false. Enable must match ordinally, and null equals only null.
			if (obj != null)
			{
				if (m_Enable == null && obj.Enable != null) return false;
				if (m_Enable != null && obj.Enable == null) return false;
				if (m_Enable != null && obj.Enable != null  && !obj.Enable.Equals(this.m_Enable)) return false;
				return true;
			}
			return false;
		}
		#endregion


		#region Generated code

		#region Properties

		/// <summary>
		/// Enable is kept as text with no validation, so any string is accepted.
		/// </summary>
		private string m_Enable;
		public string Enable {
			get { return this.m_Enable; }
			set { this.m_Enable = value; }
		}


		#endregion  Properties

		#endregion  Generated code
	}
}
