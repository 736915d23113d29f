/*
 * Holds one string flag, Enable, for automatic login, and offers Clone to copy it and Equals to
 * compare two instances. The value is stored as given, with no parsing or range check.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS
{
    /// <summary>
    /// 自動ログイン設定
    /// </summary>
    public class AutomaticLoginSetting
    {
        #region フィールド
        private string m_Enable;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AutomaticLoginSetting()
        {
            // 処理なし
        }

        /// <summary>
        /// SDK IF Copy
        /// </summary>
        /// <returns>AutomaticLoginSetting</returns>
        public AutomaticLoginSetting Clone()
        {
            // Strings are immutable, so copying the reference is enough: reassigning Enable on
            // either the clone or the original later leaves the other unchanged.
            AutomaticLoginSetting _clone = new AutomaticLoginSetting();
            _clone.Enable = m_Enable;
            return _clone;
        }

        /// <summary>
        /// 等価比較(引数なし:Object)
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>true:一致 false:不一致</returns>
        public bool Equals(AutomaticLoginSetting obj)
        {
            // A null argument yields false. Two instances whose Enable values are both null count
            // as equal.
            if (obj != null)
            {
                if ((this.m_Enable == null && obj.Enable != null) ||
                   (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                // string.Equals(string) is ordinal and case-sensitive, so "1" and "01", or "on"
                // and "On", are unequal.
                if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 自動ログイン
        ///オートログ機能(自動でユーザー認証をして個別設定を反映させる自動ログ機能)
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }

}
