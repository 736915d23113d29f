/*
 * Holds the three string settings for receiving application operations and lets callers copy and
 * compare them. Clone builds a new instance through the property setters. Equals walks the fields
 * in declaration order and returns false at the first difference. The properties store whatever
 * they are given and do not check the Y/N flag or the length limits in their summaries.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS
{
    /// <summary>
    /// アプリケーション操作受信設定
    /// </summary>
    public class ApplicationOperationReceivingSetting
    {
        /// <summary>
        /// Any string, including null, is kept as is; Equals compares it ordinally against the
        /// other instance's value.
        /// </summary>
        private string m_Enable;
        private string m_LoginName;
        private string m_Password;

        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public ApplicationOperationReceivingSetting Clone()
        {
            // Strings are immutable, so copying the references gives a clone that later setter
            // calls on the original cannot change; a null field stays null in the clone.
            ApplicationOperationReceivingSetting cloneObj = new ApplicationOperationReceivingSetting();
            cloneObj.Enable = m_Enable;
            cloneObj.LoginName = m_LoginName;
            cloneObj.Password = m_Password;
            return cloneObj;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ApplicationOperationReceivingSetting obj)
        {
            // This overload takes the concrete type, so it is chosen only when the argument is
            // statically typed as this class; calls through object still use reference equality,
            // and GetHashCode is not overridden.
            if (obj != null)
            {
                // Two nulls count as equal and fall through to the next field, while a null on one
                // side only is a difference.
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
                    // string.Equals is ordinal and case sensitive, so "Y" and "y" are different.
                    if (!obj.Enable.Equals(m_Enable))
                    {
                        return false;
                    }
                }

                if (m_LoginName == null && obj.LoginName != null)
                {
                    return false;
                }
                else if (m_LoginName != null && obj.LoginName == null)
                {
                    return false;
                }
                else if (m_LoginName != null && obj.LoginName != null)
                {
                    if (!obj.LoginName.Equals(m_LoginName))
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
                    if (!obj.Password.Equals(m_Password))
                    {
                        return false;
                    }
                }

                // Reached only when all three fields matched, with nulls matching nulls.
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
        /// 認証設定
        /// （Y：有効　N：無効）
        /// </summary>
        public string Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }

        /// <summary>
        /// ログインユーザー名
        /// （1～255文字　※改行・FormFeed・Null文字は不可）
        /// </summary>
        public string LoginName
        {
            set { m_LoginName = value; }
            get { return m_LoginName; }
        }

        /// <summary>
        /// パスワード
        /// （1～64文字　※改行・FormFeed・Null文字　不可）
        /// </summary>
        public string Password
        {
            set { m_Password = value; }
            get { return m_Password; }
        }

        #endregion

    }
}
