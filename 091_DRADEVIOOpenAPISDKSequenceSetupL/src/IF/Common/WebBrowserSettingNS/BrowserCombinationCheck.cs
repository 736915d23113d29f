/*
 * Carries one string flag, Enable, with a copy method and a null-aware comparison. Null matches
 * only null; otherwise values compare by ordinal, case-sensitive string equality.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
	public class BrowserCombinationCheck
	{

		private string m_Enable;

		public BrowserCombinationCheck()
		{
		}
		public BrowserCombinationCheck Clone()
		{
			BrowserCombinationCheck ret = new BrowserCombinationCheck();
			ret.Enable = m_Enable;
			return ret;
		}
		/// <summary>
		/// A null argument gives false, while two instances that both leave Enable unset are equal.
		/// </summary>
		public bool Equals(BrowserCombinationCheck obj)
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
