namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetSetupInfoNS
{
	/// <summary>
	/// SetupInfo.
	/// </summary>
	public class SetupInfo
	{

		#region Class constructor
		/// <summary>
		/// SetupInfo.class constructor.
		/// </summary>
		public SetupInfo()
		{
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public SetupInfo Clone()
		{
			// GroupNo is a string, so copying the reference gives an independent copy.
			SetupInfo ret = new SetupInfo();
			ret.GroupNo = this.m_GroupNo;
			return ret;
		}
		#endregion


		#region Equals
		/// <summary>
		/// Compare the objects.
		/// </summary>
		/// <param name="obj">Compared instance</param>
		/// <returns>true: Same / false: Different</returns>
		public bool Equals(SetupInfo obj)
		{
			// A null argument gives false. GroupNo is compared as text, so "1" and "01" differ,
			// and so do "" and null.
			if (obj != null)
			{
				if (m_GroupNo == null && obj.GroupNo != null) return false;
				if (m_GroupNo != null && obj.GroupNo == null) return false;
				if (m_GroupNo != null && obj.GroupNo != null  && !obj.GroupNo.Equals(this.m_GroupNo)) return false;
				return true;
			}
			return false;
		}
		#endregion


		#region Generated code

		#region Properties

		/// <summary>
		/// The group number is text and is never parsed.
		/// </summary>
		private string m_GroupNo;
		public string GroupNo {
			get { return this.m_GroupNo; }
			set { this.m_GroupNo = value; }
		}


		#endregion  Properties

		#endregion  Generated code
	}
}
