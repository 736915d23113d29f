/*
 * Holds two strings, Initialize and Value, and can copy and compare them. Clone copies both
 * references, which is a full copy since strings are immutable. Equals compares Initialize and
 * then Value ordinally, treating two nulls as equal and a null against a set string as different.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.WebDAVSettingNS
{
	/// <summary>
	/// InitPasswordSetting.
	/// </summary>
	public class InitPasswordSetting
	{

		#region Class constructor
		/// <summary>
		/// InitPasswordSetting.class constructor.
		/// </summary>
		public InitPasswordSetting()
		{
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public InitPasswordSetting Clone()
		{
			InitPasswordSetting ret = new InitPasswordSetting();
			ret.Initialize = this.m_Initialize;
			ret.Value = this.m_Value;
			return ret;
		}
		#endregion


		#region Equals
		/// <summary>
		/// Compare the objects.
		/// </summary>
		/// <param name="obj">Compared instance</param>
		/// <returns>true: Same / false: Different</returns>
		public bool Equals(InitPasswordSetting obj)
		{
			// A null argument returns false. Only this typed overload exists, so object-typed
			// calls use reference equality.
			if (obj != null)
			{
				if (m_Initialize == null && obj.Initialize != null) return false;
				if (m_Initialize != null && obj.Initialize == null) return false;
				if (m_Initialize != null && obj.Initialize != null  && !obj.Initialize.Equals(this.m_Initialize)) return false;
				// Value is checked only when Initialize already matched.
				if (m_Value == null && obj.Value != null) return false;
				if (m_Value != null && obj.Value == null) return false;
				if (m_Value != null && obj.Value != null  && !obj.Value.Equals(this.m_Value)) return false;
				return true;
			}
			return false;
		}
		#endregion


		#region Generated code

		#region Properties

		/// <summary>
		/// Both members are plain strings with no validation; any text, or null, is accepted.
		/// </summary>
		private string m_Initialize;
		public string Initialize {
			get { return this.m_Initialize; }
			set { this.m_Initialize = value; }
		}

		private string m_Value;
		public string Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}


		#endregion  Properties

		#endregion  Generated code
	}
}
