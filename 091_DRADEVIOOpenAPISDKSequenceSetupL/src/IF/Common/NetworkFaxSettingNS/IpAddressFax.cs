/*
 * Holds one enable flag, stored as a string, for IP address fax, and offers a Clone that carries
 * the flag over and an Equals overload that compares it. A null flag matches only another null
 * flag, two non-null flags must be equal strings, and a null argument is never equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS
{
    /// <summary>
    /// ネットワークファクス詳細情報...IPアドレスファクス
    /// </summary>
    public class IpAddressFax
    {
        #region メソッド
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IpAddressFax()
        {
        }
        #endregion /コンストラクタ
        #endregion /メソッド
        #region オーバーライドメソッド
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns></returns>
        public IpAddressFax Clone()
        {
            IpAddressFax obj = new IpAddressFax();

            // A plain reference assignment; strings are immutable, so the copy and the original
            // cannot affect each other.
            obj.Enable = this.m_Enable;

            return obj;
        }
        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(IpAddressFax obj)
        {
            if (obj != null)
            {
                if ((this.m_Enable == null) && (obj.Enable != null))
                {
                    return false;
                }
                if (this.m_Enable != null)
                {
                    if (obj.Enable == null)
                    {
                        return false;
                    }
                    // Ordinal, case-sensitive comparison, called on the argument's value; text
                    // that differs only in case or spacing counts as different.
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }

                return true;
            }

            // The null-argument case lands here and returns false.
            return false;
        }
        #endregion /オーバーライドメソッド

        #region プロパティ

        /// <summary>
        /// 使用可否フラグ
        /// </summary>
        public String Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }

        #endregion /プロパティ

        #region メンバ変数

        /// <summary>
        /// 使用可否フラグ
        /// </summary>
        private String m_Enable;

        #endregion /メンバ変数
    }
}
