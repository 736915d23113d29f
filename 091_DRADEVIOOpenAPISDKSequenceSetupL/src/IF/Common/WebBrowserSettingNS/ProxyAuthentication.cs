/*
 * Holds whether proxy authentication uses a user name and password, together with those two
 * values, and supports copying and comparing them. Clone copies the three strings through the
 * setters. Equals checks Enable, Name and Password in that order and stops at the first mismatch.
 * Name and Password are kept and compared even when Enable is not "Y", because nothing here ties
 * them to the flag.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    /// <summary>
    /// Proxy認証情報
    /// </summary>
    public class ProxyAuthentication
    {
        private string m_Enable;
        private string m_Name;
        /// <summary>
        /// Kept as plain text in memory and copied into every clone.
        /// </summary>
        private string m_Password;

        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public ProxyAuthentication Clone()
        {
            // A null field stays null in the clone, since the setters assign without checks.
            ProxyAuthentication cloneObj = new ProxyAuthentication();
            cloneObj.Enable = m_Enable;
            cloneObj.Name = m_Name;
            cloneObj.Password = m_Password;
            return cloneObj;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ProxyAuthentication obj)
        {
            // This is a typed overload only, so comparing through object falls back to reference
            // equality.
            if (obj != null)
            {
                // Null on both sides is a match; null on one side only returns false.
                if (m_Enable == null && obj.Enable != null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable != null)
                {
                    if (!obj.Enable.Equals(m_Enable))
                    {
                        return false;
                    }
                }

                if (m_Name == null && obj.Name != null)
                {
                    return false;
                }
                else if (m_Name != null && obj.Name == null)
                {
                    return false;
                }
                else if (m_Name != null && obj.Name != null)
                {
                    // The comparison is ordinal, so user names that differ only in letter case are
                    // unequal.
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }

                if (m_Password == null && obj.Password != null)
                {
                    return false;
                }
                else if (m_Password != null && obj.Password == null)
                {
                    return false;
                }
                else if (m_Password != null && obj.Password != null)
                {
                    // Passwords must match as exact strings; for example, "abc" and "abc " differ
                    // because of the trailing space.
                    if (!obj.Password.Equals(m_Password))
                    {
                        return false;
                    }
                }

                // All three fields matched, either as equal text or as both null.
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// Proxy認証 ユーザ名とパスワードを使用する： Y、 使用しない：N
        /// </summary>
        public string Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }

        /// <summary>
        /// Proxy認証 ユーザ名：1～255文字
        /// </summary>
        public string Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }

        /// <summary>
        /// Proxy認証 パスワード：1～255文字
        /// </summary>
        public string Password
        {
            set { m_Password = value; }
            get { return m_Password; }
        }

        #endregion
    }
}
