/*
 * Pairs a DefineItem for the browser security group itself with one for BrowserSettingOpenUser.
 * Both properties pass straight through to their fields, and setting one never touches the other.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BrowserSecuritySettingNS
{
    public class BrowserSecuritySetting 
    {
		private DefineItem m_ThisItem;
		private DefineItem m_BrowserSettingOpenUser;

		/// <summary>
		/// Leaves both fields null until a caller assigns them.
		/// </summary>
		public BrowserSecuritySetting()
        {
        }

		public DefineItem ThisItem
        {
            get
            {
				return m_ThisItem;
            }
            set
            {
				m_ThisItem = value;
            }
        }

		public DefineItem BrowserSettingOpenUser
        {
            get
            {
				return m_BrowserSettingOpenUser;
            }
            set
            {
				m_BrowserSettingOpenUser = value;
            }
        }
    }
}
