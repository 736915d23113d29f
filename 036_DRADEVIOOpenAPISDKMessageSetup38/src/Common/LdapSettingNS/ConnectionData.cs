/*
 * Holds LDAP server connection data as a single address string, null until set. Clone copies the
 * string into a new instance, and Equals compares it exactly, with null on both sides counting as
 * equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LdapSettingNS
{
    /// <summary>
    /// LDAPサーバの接続情報
    /// </summary>
    public class ConnectionData
    {
        /// <summary>
        /// LDAPサーバのIPアドレスまたはFQDN名
        /// </summary>
        private string m_Address;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public ConnectionData()
        {
        }

        /// <summary>
        /// ConnectionDataインスタンスの内容と等しいConnectionDataインスタンスを作成します。
        /// </summary>
        /// <returns>ConnectionDataオブジェクト</returns>
        public ConnectionData Clone()
        {
            ConnectionData connectionData = new ConnectionData();
            // Sharing the string reference is enough, because strings cannot be changed.
            connectionData.Address = this.m_Address;
            return connectionData;
        }

        /// <summary>
        /// 指定したConnectionDataインスタンスの内容と現在のConnectionDataインスタンスが等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">ConnectionDataオブジェクト</param>
        /// <returns>等しい場合はtrue、等しくない場合はfalseを返します。</returns>
        public bool Equals(ConnectionData obj)
        {
            // A null argument returns false. The address is compared as exact text, so the same
            // host written in different letter case compares as different.
            if (null != obj)
            {
                // Example: one side null and the other any address returns false; both null
                // reaches the final true.
                if ((null == this.m_Address && null != obj.Address)
                     || (null != this.m_Address && null == obj.Address))
                {
                    return false;
                }
                if (null != this.m_Address && null != obj.Address)
                {
                    if (!obj.Address.Equals(this.m_Address))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        #region properties for corresponding xml

        /// <summary>
        /// <para>LDAPサーバのIPアドレスまたはFQDN名</para>
        /// </summary>
        public string Address
        {
            set
            {
                // No format check: any string, including an empty one, is stored as given.
                m_Address = value;
            }
            get
            {
                return m_Address;
            }
        }

        #endregion


    }
}
