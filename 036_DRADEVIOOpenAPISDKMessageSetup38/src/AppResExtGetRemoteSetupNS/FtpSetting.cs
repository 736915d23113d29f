namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
	/// <summary>
	/// FtpSetting.
	/// </summary>
	public class FtpSetting
	{

		#region Class constructor
		/// <summary>
		/// FtpSetting.class constructor.
		/// </summary>
		public FtpSetting()
		{
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public FtpSetting Clone()
		{
			// Enable is a string, so copying the reference gives an independent copy.
			FtpSetting ret = new FtpSetting();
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
		public bool Equals(FtpSetting obj)
		{
			// A null argument gives false. Enable is compared ordinally, so "" differs from null.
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
		/// Enable is text, not a bool, and is passed on unchecked.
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
