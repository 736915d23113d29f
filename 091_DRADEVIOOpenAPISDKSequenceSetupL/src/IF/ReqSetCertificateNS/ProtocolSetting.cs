/*
 * Carries the fourteen per-protocol flags of a certificate request, each a string expected to read
 * Y or N, with copy and compare operations. Clone assigns every field to a fresh instance through
 * the setters. Equals checks the fields in the order they are declared and returns false at the
 * first one that differs. A null field means the flag was not set; two nulls count as equal, while
 * null against any text, including "N", is a difference. No setter validates its value, so any
 * text can be stored and compared.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS
{
    /// <summary>
    /// プロトコル設定
    /// </summary>
    public class ProtocolSetting
    {
        /// <summary>
        /// Each flag is an independent field; a new protocol needs a field, a property, a line in
        /// Clone and a block in Equals, or the flag is dropped when copying or ignored when
        /// comparing.
        /// </summary>
        private string m_HttpServer;
        private string m_EmailSend;
        private string m_EmailReception;
        private string m_TcpSocket;
        private string m_Ldap;
        private string m_WebDAVClient;
        private string m_OpenAPI;
        private string m_BMLinkS;
        private string m_WebService;
        private string m_Ipsec;
        private string m_RemotePanel;
        private string m_IEEE802;
        private string m_Smime;
        /// <summary>
        /// Clone and Equals read these private fields directly on this instance and read the other
        /// instance through its properties; both paths return the same stored value.
        /// </summary>
        private string m_ThinPrint;

        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public ProtocolSetting Clone()
        {
            // The default constructor leaves every field null, and the assignments below then
            // overwrite all fourteen.
            ProtocolSetting cloneObj = new ProtocolSetting();
            cloneObj.HttpServer = m_HttpServer;
            cloneObj.EmailSend = m_EmailSend;
            cloneObj.EmailReception = m_EmailReception;
            cloneObj.TcpSocket = m_TcpSocket;
            cloneObj.Ldap = m_Ldap;
            cloneObj.WebDAVClient = m_WebDAVClient;
            cloneObj.OpenAPI = m_OpenAPI;
            cloneObj.BMLinkS = m_BMLinkS;
            cloneObj.WebService = m_WebService;
            cloneObj.Ipsec = m_Ipsec;
            cloneObj.RemotePanel = m_RemotePanel;
            cloneObj.IEEE802 = m_IEEE802;
            cloneObj.Smime = m_Smime;
            // The clone shares the immutable strings, so later setter calls on either object leave
            // the other unchanged.
            cloneObj.ThinPrint = m_ThinPrint;
            return cloneObj;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ProtocolSetting obj)
        {
            // This overload takes ProtocolSetting directly, so object.Equals, collections and
            // hash-based lookups do not use it, and GetHashCode keeps its inherited behaviour.
            if (obj != null)
            {
                // Worked case: with this HttpServer "Y" and the other null, this test fails and
                // the next branch returns false; with both null, all three branches are skipped.
                if (m_HttpServer == null && obj.HttpServer != null)
                {
                    return false;
                }
                else if (m_HttpServer != null && obj.HttpServer == null)
                {
                    return false;
                }
                else if (m_HttpServer != null && obj.HttpServer != null)
                {
                    // string.Equals compares ordinally and case sensitively, so "Y" and "y" are
                    // different flags.
                    if (!obj.HttpServer.Equals(m_HttpServer))
                    {
                        return false;
                    }
                }
                // Each following block repeats the same three-way null check for one field; once a
                // block returns false, later fields are not examined.
                if (m_EmailSend == null && obj.EmailSend != null)
                {
                    return false;
                }
                else if (m_EmailSend != null && obj.EmailSend == null)
                {
                    return false;
                }
                else if (m_EmailSend != null && obj.EmailSend != null)
                {
                    // For example, if HttpServer is "Y" on both sides and EmailSend is "Y" against
                    // "N", the first block passes and this call returns false.
                    if (!obj.EmailSend.Equals(m_EmailSend))
                    {
                        return false;
                    }
                }
                if (m_EmailReception == null && obj.EmailReception != null)
                {
                    return false;
                }
                else if (m_EmailReception != null && obj.EmailReception == null)
                {
                    return false;
                }
                else if (m_EmailReception != null && obj.EmailReception != null)
                {
                    if (!obj.EmailReception.Equals(m_EmailReception))
                    {
                        return false;
                    }
                }
                // If only TcpSocket differs, the earlier blocks all fall through and this block
                // returns false.
                if (m_TcpSocket == null && obj.TcpSocket != null)
                {
                    return false;
                }
                else if (m_TcpSocket != null && obj.TcpSocket == null)
                {
                    return false;
                }
                else if (m_TcpSocket != null && obj.TcpSocket != null)
                {
                    if (!obj.TcpSocket.Equals(m_TcpSocket))
                    {
                        return false;
                    }
                }
                if (m_Ldap == null && obj.Ldap != null)
                {
                    return false;
                }
                else if (m_Ldap != null && obj.Ldap == null)
                {
                    return false;
                }
                else if (m_Ldap != null && obj.Ldap != null)
                {
                    if (!obj.Ldap.Equals(m_Ldap))
                    {
                        return false;
                    }
                }
                if (m_WebDAVClient == null && obj.WebDAVClient != null)
                {
                    return false;
                }
                else if (m_WebDAVClient != null && obj.WebDAVClient == null)
                {
                    return false;
                }
                else if (m_WebDAVClient != null && obj.WebDAVClient != null)
                {
                    if (!obj.WebDAVClient.Equals(m_WebDAVClient))
                    {
                        return false;
                    }
                }
                // A null on one side is unequal even when the other side holds "N", so an unset
                // flag and an explicit "N" are not treated alike.
                if (m_OpenAPI == null && obj.OpenAPI != null)
                {
                    return false;
                }
                else if (m_OpenAPI != null && obj.OpenAPI == null)
                {
                    return false;
                }
                else if (m_OpenAPI != null && obj.OpenAPI != null)
                {
                    if (!obj.OpenAPI.Equals(m_OpenAPI))
                    {
                       return false;
                    }
                }
                // The check does not depend on which protocol a field stands for; every flag gets
                // the same exact text comparison.
                if (m_BMLinkS == null && obj.BMLinkS != null)
                {
                    return false;
                }
                else if (m_BMLinkS != null && obj.BMLinkS == null)
                {
                    return false;
                }
                else if (m_BMLinkS != null && obj.BMLinkS != null)
                {
                    if (!obj.BMLinkS.Equals(m_BMLinkS))
                    {
                        return false;
                    }
                }
                if (m_WebService == null && obj.WebService != null)
                {
                    return false;
                }
                else if (m_WebService != null && obj.WebService == null)
                {
                    return false;
                }
                else if (m_WebService != null && obj.WebService != null)
                {
                    if (!obj.WebService.Equals(m_WebService))
                    {
                        return false;
                    }
                }
                // As with the other flags, the text must match exactly, including any whitespace.
                if (m_Ipsec == null && obj.Ipsec != null)
                {
                    return false;
                }
                else if (m_Ipsec != null && obj.Ipsec == null)
                {
                    return false;
                }
                else if (m_Ipsec != null && obj.Ipsec != null)
                {
                    if (!obj.Ipsec.Equals(m_Ipsec))
                    {
                        return false;
                    }
                }
                if (m_RemotePanel == null && obj.RemotePanel != null)
                {
                    return false;
                }
                else if (m_RemotePanel != null && obj.RemotePanel == null)
                {
                    return false;
                }
                else if (m_RemotePanel != null && obj.RemotePanel != null)
                {
                    if (!obj.RemotePanel.Equals(m_RemotePanel))
                    {
                        return false;
                    }
                }
                if (m_IEEE802 == null && obj.IEEE802 != null)
                {
                    return false;
                }
                else if (m_IEEE802 != null && obj.IEEE802 == null)
                {
                    return false;
                }
                else if (m_IEEE802 != null && obj.IEEE802 != null)
                {
                    if (!obj.IEEE802.Equals(m_IEEE802))
                    {
                        return false;
                    }
                }
                if (m_Smime == null && obj.Smime != null)
                {
                    return false;
                }
                else if (m_Smime != null && obj.Smime == null)
                {
                    return false;
                }
                else if (m_Smime != null && obj.Smime != null)
                {
                    if (!obj.Smime.Equals(m_Smime))
                    {
                        return false;
                    }
                }
                // This is the last field checked; passing this block means all fourteen flags
                // matched.
                if (m_ThinPrint == null && obj.ThinPrint != null)
                {
                    return false;
                }
                else if (m_ThinPrint != null && obj.ThinPrint == null)
                {
                    return false;
                }
                else if (m_ThinPrint != null && obj.ThinPrint != null)
                {
                    if (!obj.ThinPrint.Equals(m_ThinPrint))
                    {
                        return false;
                    }
                }

                // True only when each of the fourteen pairs is either both null or identical text.
                return true;
            }
            else
            {
                // A null argument is never equal, even to an instance whose fields are all null.
                return false;
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        ///  HTTPサーバー
        ///  （Y：有効、 N：無効）
        /// </summary>
        public string HttpServer
        {
            // The setter stores any string, including null, empty or values other than Y and N.
            set { m_HttpServer = value; }
            get { return m_HttpServer; }
        }

        /// <summary>
        ///  E-mail送信
        ///  （Y：有効、 N：無効）
        /// </summary>
        public string EmailSend
        {
            set { m_EmailSend = value; }
            get { return m_EmailSend; }
        }

        /// <summary>
        /// E-mail受信
        /// （Y：有効、 N：無効）
        /// </summary>
        public string EmailReception
        {
            set { m_EmailReception = value; }
            get { return m_EmailReception; }
        }

        /// <summary>
        /// TCP Socket
        /// （Y：有効、 N：無効）
        /// </summary>
        public string TcpSocket
        {
            set { m_TcpSocket = value; }
            get { return m_TcpSocket; }
        }

        /// <summary>
        /// LDAP
        /// （Y：有効、 N：無効）
        /// </summary>
        public string Ldap
        {
            set { m_Ldap = value; }
            get { return m_Ldap; }
        }

        /// <summary>
        /// WebDAVクライアント
        /// （Y：有効、 N：無効）
        /// </summary>
        public string WebDAVClient
        {
            set { m_WebDAVClient = value; }
            get { return m_WebDAVClient; }
        }

        /// <summary>
        /// OpenAPI
        /// （Y：有効、 N：無効）
        /// </summary>
        public string OpenAPI
        {
            set { m_OpenAPI = value; }
            get { return m_OpenAPI; }
        }

        /// <summary>
        /// BMLinkS
        /// （Y：有効、 N：無効）
        /// </summary>
        public string BMLinkS
        {
            set { m_BMLinkS = value; }
            get { return m_BMLinkS; }
        }

        /// <summary>
        /// Webサービス
        /// （Y：有効、 N：無効）
        /// </summary>
        public string WebService
        {
            // The getter and setter only read and write the backing field, so assigning the same
            // value twice has no other effect.
            set { m_WebService = value; }
            get { return m_WebService; }
        }

        /// <summary>
        /// IPSec
        /// （Y：有効、 N：無効）
        /// </summary>
        public string Ipsec
        {
            set { m_Ipsec = value; }
            get { return m_Ipsec; }
        }

        /// <summary>
        /// リモートパネル
        /// （Y：有効、 N：無効）
        /// </summary>
        public string RemotePanel
        {
            set { m_RemotePanel = value; }
            get { return m_RemotePanel; }
        }

        /// <summary>
        /// IEEE802.1X
        /// （Y：有効、 N：無効）
        /// </summary>
        public string IEEE802
        {
            set { m_IEEE802 = value; }
            get { return m_IEEE802; }
        }

        /// <summary>
        /// S/MIME
        /// （Y：有効、 N：無効）
        /// </summary>
        public string Smime
        {
            set { m_Smime = value; }
            get { return m_Smime; }
        }

        /// <summary>
        /// ThinPrint
        /// （Y：有効、 N：無効）
        /// </summary>
        public string ThinPrint
        {
            // Like every property here, the getter returns exactly what was last set, or null if
            // nothing was set.
            set { m_ThinPrint = value; }
            get { return m_ThinPrint; }
        }

        #endregion

    }
}
