namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS
{
	/// <summary>
	/// SoundSetting.
	/// </summary>
	public class SoundSetting
	{

		#region Class constructor
		/// <summary>
		/// SoundSetting.class constructor.
		/// </summary>
		public SoundSetting()
		{
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public SoundSetting Clone()
		{
			// The single string field is copied by reference; strings cannot change, so the copy
			// is independent.
			SoundSetting ret = new SoundSetting();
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
		public bool Equals(SoundSetting obj)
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
		/// Enable is text, not a bool, and is passed on without any check.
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
