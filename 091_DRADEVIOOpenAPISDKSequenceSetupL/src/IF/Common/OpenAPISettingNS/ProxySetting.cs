/*
 * Holds a proxy server's address, three port numbers kept as strings for HTTP, HTTPS and FTP, and
 * an optional ProxyServerAuthentication object. Clone copies the strings and asks the nested
 * object for its own Clone. Equals walks the fields in the same order and hands the nested
 * comparison to ProxyServerAuthentication.Equals. Both methods treat a null nested object as a
 * valid state that matches only another null.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS
{
    /// <summary>
    /// プロキシーサーバー設定
    /// </summary>
    public class ProxySetting
    {
        #region フィールド

        private string m_ProxyServerAddress;

        /// <summary>
        /// The ports are text, so "8080" and " 8080" differ in Equals, and nothing here checks that
        /// a value is numeric.
        /// </summary>
        private string m_ProxyServerHttpPortNo;

        private string m_ProxyServerHttpsPortNo;

        private string m_ProxyServerFtpPortNo;

        /// <summary>
        /// Null until assigned; the constructor sets it to null explicitly. Clone and Equals both
        /// treat null as a state of its own.
        /// </summary>
        private ProxyServerAuthentication m_ProxyServerAuthentication;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProxySetting()
        {
            m_ProxyServerAuthentication = null;
        }

        /// <summary>
        /// SDK IF Copy
        /// </summary>
        /// <returns>ProxySetting</returns>
        public ProxySetting Clone()
        {
            // The new instance starts with a null authentication object, so when the source has
            // none, the clone keeps null without any extra step.
            ProxySetting _clone = new ProxySetting();

            _clone.ProxyServerAddress = m_ProxyServerAddress;

            _clone.ProxyServerHttpPortNo = m_ProxyServerHttpPortNo;

            _clone.ProxyServerHttpsPortNo = m_ProxyServerHttpsPortNo;

            _clone.ProxyServerFtpPortNo = m_ProxyServerFtpPortNo;

            // The guard is needed because calling Clone through a null reference would throw
            // NullReferenceException.
            if (m_ProxyServerAuthentication != null)
            {
                // The clone receives whatever ProxyServerAuthentication.Clone returns, not the
                // source's reference.
                _clone.ProxyServerAuthentication = m_ProxyServerAuthentication.Clone();
            }

            return _clone;
        }
        /// <summary>
        /// 等価比較(引数なし:Object)
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>true:一致 false:不一致</returns>
        public bool Equals(ProxySetting obj)
        {
            // This overloads rather than overrides object.Equals, so it runs only for a
            // ProxySetting-typed argument. A null argument returns false. Each field pair first
            // fails on a null on one side only and then compares non-null values. Two nulls pass.
            if (obj != null)
            {
                // プロキシサーバアドレス
                if ((m_ProxyServerAddress == null && obj.ProxyServerAddress != null) ||
                    (m_ProxyServerAddress != null && obj.ProxyServerAddress == null))
                {
                    return false;
                }
                // string.Equals(string) is ordinal and case-sensitive, so "ProxyA" and "proxya" do
                // not match.
                if (m_ProxyServerAddress != null && obj.ProxyServerAddress != null && !obj.ProxyServerAddress.Equals(m_ProxyServerAddress))
                {
                    return false;
                }

                // プロキシサーバ（ HTTP用）ポート番号
                if ((m_ProxyServerHttpPortNo == null && obj.ProxyServerHttpPortNo != null) ||
                    (m_ProxyServerHttpPortNo != null && obj.ProxyServerHttpPortNo == null))
                {
                    return false;
                }
                if (m_ProxyServerHttpPortNo != null && obj.ProxyServerHttpPortNo != null && !obj.ProxyServerHttpPortNo.Equals(m_ProxyServerHttpPortNo))
                {
                    return false;
                }

                // プロキシサーバ（ HTTPS 用）ポート番号
                if ((m_ProxyServerHttpsPortNo == null && obj.ProxyServerHttpsPortNo != null) ||
                    (m_ProxyServerHttpsPortNo != null && obj.ProxyServerHttpsPortNo == null))
                {
                    return false;
                }
                if (m_ProxyServerHttpsPortNo != null && obj.ProxyServerHttpsPortNo != null && !obj.ProxyServerHttpsPortNo.Equals(m_ProxyServerHttpsPortNo))
                {
                    return false;
                }

                // プロキシサーバ（ FTP 用）ポート番号
                if ((m_ProxyServerFtpPortNo == null && obj.ProxyServerFtpPortNo != null) ||
                    (m_ProxyServerFtpPortNo != null && obj.ProxyServerFtpPortNo == null))
                {
                    return false;
                }
                if (m_ProxyServerFtpPortNo != null && obj.ProxyServerFtpPortNo != null && !obj.ProxyServerFtpPortNo.Equals(m_ProxyServerFtpPortNo))
                {
                    return false;
                }

                // プロキシサーバ認証
                if ((m_ProxyServerAuthentication == null && obj.ProxyServerAuthentication != null) ||
                    (m_ProxyServerAuthentication != null && obj.ProxyServerAuthentication == null))
                {
                    return false;
                }
                // Calls the nested type's Equals on the argument's object, passing this instance's
                // object, so that method's result decides this member.
                if (m_ProxyServerAuthentication != null && obj.ProxyServerAuthentication != null && !obj.ProxyServerAuthentication.Equals(m_ProxyServerAuthentication))
                {
                    return false;
                }

                // Reached only when all five members matched.
                return true;
            }
            return false;
        }

        /// <summary>
        /// プロキシサーバアドレス
        /// </summary>
        public string ProxyServerAddress
        {
            get { return m_ProxyServerAddress; }
            set { m_ProxyServerAddress = value; }
        }

        /// <summary>
        /// プロキシサーバ（ HTTP用）ポート番号
        /// </summary>
        public string ProxyServerHttpPortNo
        {
            get { return m_ProxyServerHttpPortNo; }
            set { m_ProxyServerHttpPortNo = value; }
        }

        /// <summary>
        /// プロキシサーバ（ HTTPS 用）ポート番号
        /// </summary>
        public string ProxyServerHttpsPortNo
        {
            get { return m_ProxyServerHttpsPortNo; }
            set { m_ProxyServerHttpsPortNo = value; }
        }

        /// <summary>
        /// プロキシサーバ（ FTP 用）ポート番号
        /// </summary>
        public string ProxyServerFtpPortNo
        {
            get { return m_ProxyServerFtpPortNo; }
            set { m_ProxyServerFtpPortNo = value; }
        }

        /// <summary>
        /// プロキシサーバ認証
        /// </summary>
        public ProxyServerAuthentication ProxyServerAuthentication
        {
            get { return m_ProxyServerAuthentication; }
            set { m_ProxyServerAuthentication = value; }
        }
    }
}
