namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtRebootRemoteSetupNS
{
	/// <summary>
	/// OperatorInfo.
	/// </summary>
	public class OperatorInfo
	{

		#region Class constructor
		/// <summary>
		/// OperatorInfo.class constructor.
		/// </summary>
		public OperatorInfo()
		{
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public OperatorInfo Clone()
		{
			// AuthKey is a string, so copying the reference is enough for an independent copy.
			OperatorInfo ret = new OperatorInfo();
			ret.AuthKey = this.m_AuthKey;
			return ret;
		}
		#endregion


		#region Equals
		/// <summary>
		/// Compare the objects.
		/// </summary>
		/// <param name="obj">Compared instance</param>
		/// <returns>true: Same / false: Different</returns>
		public bool Equals(OperatorInfo obj)
		{
			// A null argument gives false. AuthKey must match ordinally and case-sensitively, and
			// a null key equals only a null key.
			if (obj != null)
			{
				if (m_AuthKey == null && obj.AuthKey != null) return false;
				if (m_AuthKey != null && obj.AuthKey == null) return false;
				if (m_AuthKey != null && obj.AuthKey != null  && !obj.AuthKey.Equals(this.m_AuthKey)) return false;
				return true;
			}
			return false;
		}
		#endregion


		#region Generated code

		#region Properties

		/// <summary>
		/// The key is stored as given, with no length or format check.
		/// </summary>
		private string m_AuthKey;
		public string AuthKey {
			get { return this.m_AuthKey; }
			set { this.m_AuthKey = value; }
		}


		#endregion  Properties

		#endregion  Generated code
	}
}
