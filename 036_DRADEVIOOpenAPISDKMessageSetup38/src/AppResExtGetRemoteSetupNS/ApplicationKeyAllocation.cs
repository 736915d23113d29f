/*
 * Holds three string values, Function0 to Function2, and can copy and compare them. Clone copies
 * the three references, which is enough because strings are immutable. Equals compares them in
 * that order with ordinal, case-sensitive string equality and treats two nulls as equal.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
	/// <summary>
	/// ApplicationKeyAllocation.
	/// </summary>
	public class ApplicationKeyAllocation
	{

		#region Class constructor
		/// <summary>
		/// ApplicationKeyAllocation.class constructor.
		/// </summary>
		public ApplicationKeyAllocation()
		{
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public ApplicationKeyAllocation Clone()
		{
			ApplicationKeyAllocation ret = new ApplicationKeyAllocation();
			ret.Function0 = this.m_Function0;
			ret.Function1 = this.m_Function1;
			ret.Function2 = this.m_Function2;
			return ret;
		}
		#endregion


		#region Equals
		/// <summary>
		/// Compare the objects.
		/// </summary>
		/// <param name="obj">Compared instance</param>
		/// <returns>true: Same / false: Different</returns>
		public bool Equals(ApplicationKeyAllocation obj)
		{
			// Only this typed overload is defined, so a call through an object-typed reference
			// uses object.Equals, which compares references rather than these values.
			if (obj != null)
			{
				// Exactly one null side means unequal, so a null Function0 never matches a set
				// one. For example, "A" against "a" also fails, because string equality is
				// case-sensitive.
				if (m_Function0 == null && obj.Function0 != null) return false;
				if (m_Function0 != null && obj.Function0 == null) return false;
				if (m_Function0 != null && obj.Function0 != null  && !obj.Function0.Equals(this.m_Function0)) return false;
				if (m_Function1 == null && obj.Function1 != null) return false;
				if (m_Function1 != null && obj.Function1 == null) return false;
				if (m_Function1 != null && obj.Function1 != null  && !obj.Function1.Equals(this.m_Function1)) return false;
				if (m_Function2 == null && obj.Function2 != null) return false;
				if (m_Function2 != null && obj.Function2 == null) return false;
				if (m_Function2 != null && obj.Function2 != null  && !obj.Function2.Equals(this.m_Function2)) return false;
				// Reached only after all three pairs matched.
				return true;
			}
			return false;
		}
		#endregion


		#region Generated code

		#region Properties

		private string m_Function0;
		public string Function0 {
			get { return this.m_Function0; }
			set { this.m_Function0 = value; }
		}

		private string m_Function1;
		public string Function1 {
			get { return this.m_Function1; }
			set { this.m_Function1 = value; }
		}

		private string m_Function2;
		public string Function2 {
			get { return this.m_Function2; }
			set { this.m_Function2 = value; }
		}


		#endregion  Properties

		#endregion  Generated code
	}
}
