/*
 * Holds one AuthKey string, with a copy method and a null-aware equality check.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqActivateBrowserNS
{
	public class OperatorInfo
	{

		private string m_AuthKey;

		public OperatorInfo()
		{
		}
		/// <summary>
		/// The copy shares the same immutable string instance, so assigning a new AuthKey on either
		/// object does not affect the other.
		/// </summary>
		public OperatorInfo Clone()
		{
			OperatorInfo ret = new OperatorInfo();
			ret.AuthKey = m_AuthKey;
			return ret;
		}
		/// <summary>
		/// Keys match when both are null or are equal under ordinal, case-sensitive comparison; a
		/// null argument returns false.
		/// </summary>
		public bool Equals(OperatorInfo obj)
		{
			if (obj != null)
			{
				// [1] AuthKey
				if ((null == m_AuthKey && null != obj.AuthKey) || (null != m_AuthKey && null == obj.AuthKey))
				{
					return false;
				}

				if (null != m_AuthKey && null != obj.AuthKey && false == obj.AuthKey.Equals(m_AuthKey))
				{
					return false;
				}

				return true;
			}
			return false;
		}


		public string AuthKey
		{
			get { return m_AuthKey; }
			set { m_AuthKey = value; }
		}
	}
}
