/*
 * Holds two strings, InformationSound and Movement, and can copy and compare them. Clone copies
 * both references, which is enough since strings are immutable. Equals matches them ordinally,
 * treating two nulls as equal and a null against a set value as different.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertDeviceSettingNS
{
	/// <summary>
	/// Biometrics.
	/// </summary>
	public class Biometrics
	{

		#region Class constructor
		/// <summary>
		/// Biometrics.class constructor.
		/// </summary>
		public Biometrics()
		{
		}
		#endregion




		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public Biometrics Clone()
		{
			Biometrics ret = new Biometrics();
			ret.InformationSound = this.m_InformationSound;
			ret.Movement = this.m_Movement;
			return ret;
		}
		#endregion


		#region Equals
		/// <summary>
		/// Compare the objects.
		/// </summary>
		/// <param name="obj">Compared instance</param>
		/// <returns>true: Same / false: Different</returns>
		public bool Equals(Biometrics obj)
		{
			// A null argument is never equal, even to an instance whose two members are both null.
			if (obj != null)
			{
				if (m_InformationSound == null && obj.InformationSound != null) return false;
				if (m_InformationSound != null && obj.InformationSound == null) return false;
				if (m_InformationSound != null && obj.InformationSound != null  && !obj.InformationSound.Equals(this.m_InformationSound)) return false;
				// Movement is checked only after InformationSound matched; the first mismatch
				// returns false at once.
				if (m_Movement == null && obj.Movement != null) return false;
				if (m_Movement != null && obj.Movement == null) return false;
				if (m_Movement != null && obj.Movement != null  && !obj.Movement.Equals(this.m_Movement)) return false;
				return true;
			}
			return false;
		}
		#endregion


		#region Generated code

		#region Properties

		/// <summary>
		/// Stored as text with no check on content, so any string, or null, is accepted.
		/// </summary>
		private string m_InformationSound;
		public string InformationSound {
			get { return this.m_InformationSound; }
			set { this.m_InformationSound = value; }
		}

		private string m_Movement;
		public string Movement {
			get { return this.m_Movement; }
			set { this.m_Movement = value; }
		}


		#endregion  Properties

		#endregion  Generated code
	}
}
