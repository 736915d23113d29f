/*
 * Holds a reboot request's FunctionVersion and OperatorInfo on top of DataModelsBase, which does
 * the XML work in both directions. Clone copies each part through its own Clone, and Equals
 * compares the two parts in turn. A part left null stays null in copies and matches only another
 * null.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtRebootRemoteSetupNS
{
	/// <summary>
	/// AppReqExtRebootRemoteSetup.
	/// </summary>
	public class AppReqExtRebootRemoteSetup : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{

		#region Class constructor
		/// <summary>
		/// AppReqExtRebootRemoteSetup.class constructor.
		/// </summary>
		public AppReqExtRebootRemoteSetup()
		{
			this.m_FunctionVersion = null;
			this.m_OperatorInfo = null;
		}
		#endregion



		#region Serialize/Deserialize

		/// <summary>
		/// Serialize (to XML).
		/// </summary>
		/// <returns>XML</returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// Deserialize (from XML).
		/// </summary>
		/// <param name="s">XML</param>
		/// <returns>Instance</returns>
		new public AppReqExtRebootRemoteSetup XmlDeserialize(string s)
		{
			// Casting via object lets the conversion compile whatever the base returns. An
			// instance of another type throws InvalidCastException, while a null result passes
			// through as null.
			return (AppReqExtRebootRemoteSetup)(object)base.XmlDeserialize(s);
		}
		#endregion


		#region Clone
		/// <summary>
		/// Clone the object.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public AppReqExtRebootRemoteSetup Clone()
		{
			AppReqExtRebootRemoteSetup ret = new AppReqExtRebootRemoteSetup();
			// Parts are cloned, not shared, so changing the copy's parts leaves the source
			// untouched.
			if (this.m_FunctionVersion != null) ret.FunctionVersion = this.m_FunctionVersion.Clone();
			if (this.m_OperatorInfo != null) ret.OperatorInfo = this.m_OperatorInfo.Clone();
			return ret;
		}
		#endregion


		#region Equals
		/// <summary>
		/// Compare the objects.
		/// </summary>
		/// <param name="obj">Compared instance</param>
		/// <returns>true: Same / false: Different</returns>
		public bool Equals(AppReqExtRebootRemoteSetup obj)
		{
			// The object cast makes this a plain reference test that no == operator can alter; a
			// null argument gives false.
			if ((object)obj != null)
			{
				// For each part, exactly one side null means unequal, both null is a match, and
				// both set defers to the part's own Equals.
				if (m_FunctionVersion == null && obj.FunctionVersion != null) return false;
				if (m_FunctionVersion != null && obj.FunctionVersion == null) return false;
				if (m_FunctionVersion != null && obj.FunctionVersion != null  && !obj.FunctionVersion.Equals(this.m_FunctionVersion)) return false;
				if (m_OperatorInfo == null && obj.OperatorInfo != null) return false;
				if (m_OperatorInfo != null && obj.OperatorInfo == null) return false;
				if (m_OperatorInfo != null && obj.OperatorInfo != null  && !obj.OperatorInfo.Equals(this.m_OperatorInfo)) return false;
				return true;
			}
			return false;
		}
		#endregion


		#region Generated code

		#region Properties

		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		/// <summary>
		/// The setter stores the given reference as is, so later edits to that object show through
		/// here.
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion {
			get { return this.m_FunctionVersion; }
			set { this.m_FunctionVersion = value; }
		}

		private OperatorInfo m_OperatorInfo;
		public OperatorInfo OperatorInfo {
			get { return this.m_OperatorInfo; }
			set { this.m_OperatorInfo = value; }
		}


		#endregion  Properties

		#endregion  Generated code
	}
}
