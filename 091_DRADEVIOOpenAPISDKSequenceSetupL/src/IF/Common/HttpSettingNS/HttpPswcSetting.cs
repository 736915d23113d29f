/*
 * Holds a single enable flag, kept as a string, with a Clone that copies it across and an Equals
 * overload that compares it. Two instances are equal when both flags are null or the strings match
 * ordinally, and a null argument compares unequal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HttpSettingNS
{
    /// <summary>
    /// Web再認証機能設定情報
    /// </summary>
    public class HttpPswcSetting
    {
        #region メソッド
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HttpPswcSetting()
        {
        }
        #endregion /コンストラクタ
        #endregion /メソッド
        #region オーバーライドメソッド
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns></returns>
        public HttpPswcSetting Clone()
        {
            HttpPswcSetting obj = new HttpPswcSetting();

            // The flag is copied as is with no parsing, so any string, including null, carries
            // over unchanged.
            obj.Enable = this.m_Enable;

            return obj;
        }
        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(HttpPswcSetting obj)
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
                    // Values are compared as exact text, so "1" and " 1" do not match.
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }

                return true;
            }

            // Comparing with a null argument yields false, even when this flag is null too.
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
