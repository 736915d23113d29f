/*
 * Describes the network fax settings as a two-level tree. NetworkFaxSetting holds a DefineItem for
 * itself plus three child objects for IP-address fax, SIP fax and internet fax. IpAddressFax in
 * turn holds its own ThisItem and Enable items. Neither constructor creates anything. On a new
 * NetworkFaxSetting, IpAddressFax is therefore null, and reading IpAddressFax.Enable throws a
 * NullReferenceException until a child object has been assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkFaxSettingNS
{
    /// <summary>
    /// Xg邪白fiDefine室uItemsv従
    /// </summary>
    public class NetworkFaxSetting
    {
        #region Private定
        /// <summary>
        /// 自分自身su
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// IpAddressFaxs
        /// </summary>
        private IpAddressFax m_IpAddressFax;

        /// <summary>
        /// SipFaxs
        /// </summary>
        private SipFax m_SipFax;

        /// <summary>
        /// InternetFaxs
        /// </summary>
        private InternetFax m_InternetFax;

        #endregion
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public NetworkFaxSetting()
        {
        }
        #endregion

        #region Public定
        /// <summary>
        /// 自分自身su
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// IpAddressFaxs
        /// </summary>
        public IpAddressFax IpAddressFax
        {
            // Because IpAddressFax is a class, this getter returns the same child instance the
            // parent holds. Changes made through it are therefore seen through the parent too.
            get
            {
                return this.m_IpAddressFax;
            }
            set
            {
                // Assigning a new child replaces the whole IpAddressFax subtree. The previous
                // instance is no longer reachable from this parent.
                m_IpAddressFax = value;
            }
        }

        /// <summary>
        /// SipFaxs
        /// </summary>
        public SipFax SipFax
        {
            get
            {
                return this.m_SipFax;
            }
            set
            {
                m_SipFax = value;
            }
        }

        /// <summary>
        /// InternetFaxs
        /// </summary>
        public InternetFax InternetFax
        {
            get
            {
                return this.m_InternetFax;
            }
            set
            {
                m_InternetFax = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Xg邪白fiDefine室uIpAddressFaxsv従
    /// </summary>
    public class IpAddressFax
    {
        #region Private定
        /// <summary>
        /// 自分自身su
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// Enables
        /// </summary>
        private DefineItem m_Enable;

        #endregion
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public IpAddressFax()
        {
        }
        #endregion

        #region Public定
        /// <summary>
        /// 自分自身su
        /// </summary>
        public DefineItem ThisItem
        {
            // IpAddressFax follows the same pattern as its parent: ThisItem for the node itself
            // and Enable for its enable item. Both are plain fields with no checks.
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// Enables
        /// </summary>
        public DefineItem Enable
        {
            // The getter returns the stored Enable item. On a new IpAddressFax this is the field's
            // default value, because the constructor sets nothing.
            get
            {
                return this.m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        #endregion
    }
}
