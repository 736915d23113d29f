/*
 * Holds one Enable string. Clone copies its reference, and Equals treats null as equal only to
 * null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
	public class BrowserPopUpWindow
	{
		private string m_Enable;

		public BrowserPopUpWindow()
		{
		}
		public BrowserPopUpWindow Clone()
		{
			BrowserPopUpWindow ret = new BrowserPopUpWindow();
			ret.Enable = m_Enable;
			return ret;
		}
		/// <summary>
		/// Returns false for a null argument. Otherwise it returns true when both Enable values are
		/// null or hold the same characters in the same case.
		/// </summary>
		public bool Equals(BrowserPopUpWindow obj)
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
