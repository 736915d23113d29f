/*
 * Carries four DefineItem entries, ThisItem, Enable, Name and Password, in private fields with
 * plain get/set properties. Nothing ties Name or Password to Enable. A caller can assign the
 * credentials while Enable is left at its default, and the class neither rejects nor alters that
 * combination.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class ProxyAuthentication
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        /// <summary>
        /// Set independently of Password, and the class never reads either field itself; pairing
        /// them is the caller's responsibility.
        /// </summary>
        private DefineItem m_Name;
        private DefineItem m_Password;

        /// <summary>
        /// 構造体の定義
        /// ProxyAuthentication
        /// </summary>
        public ProxyAuthentication()
		{
		}

        /// <summary>
        /// ThisItem
        /// </summary>
        public DefineItem ThisItem
        {
			set { m_ThisItem = value; }
			get { return m_ThisItem; }
        }

        /// <summary>
        /// Enable
        /// </summary>
        public DefineItem Enable
        {
			set { m_Enable = value; }
			get { return m_Enable; }
        }

        /// <summary>
        /// Name
        /// </summary>
        public DefineItem Name
        {
			set { m_Name = value; }
			get { return m_Name; }
        }

        /// <summary>
        /// Password
        /// </summary>
        public DefineItem Password
        {
			set { m_Password = value; }
			get { return m_Password; }
        }
    }
}
