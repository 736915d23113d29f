/*
 * Holds a single Enable string; Clone copies it, and Equals compares it with null matching only
 * null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
	public class BrowserSSL30
	{
		private string m_Enable;

		public BrowserSSL30()
		{
		}
		public BrowserSSL30 Clone()
		{
			BrowserSSL30 ret = new BrowserSSL30();
			ret.Enable = m_Enable;
			return ret;
		}
		/// <summary>
		/// This overloads rather than overrides object.Equals, so it is reached only through a
		/// BrowserSSL30-typed argument. A null argument yields false.
		/// </summary>
		public bool Equals(BrowserSSL30 obj)
		{
			if (obj != null)
			{
				// [1] Enable
				if ((null == m_Enable && null != obj.Enable) || (null != m_Enable && null == obj.Enable))
				{
					return false;
				}

				if (null != m_Enable && null != obj.Enable && false == obj.Enable.Equals(m_Enable))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		public string Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
	}
}
