/*
 * Holds whether the browser feature is enabled as one string, with Clone and Equals working on
 * that single value. The property stores whatever string it receives; this class performs no
 * conversion of the value.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS
{
    /// <summary>
    /// ブラウザ機能の使用可否を保持するクラス
    /// </summary>
    public class WebBrowserEnableSetting
    {
        /// <summary>
        /// Backing store for Enable; it is null until the property is set.
        /// </summary>
        private String m_Enable;

        /// <summary>
        /// Enableを取得または設定します。
        /// Trueが指定された場合は「Enable」、Falseが指定された場合は「Disable」が適用されます。
        /// </summary>
        public String Enable
        {
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public WebBrowserEnableSetting() { }

        /// <summary>
        /// クローンして、新インスタンスを作成します。
        /// </summary>
        /// <returns>新インスタンス</returns>
        public WebBrowserEnableSetting Clone()
        {
            WebBrowserEnableSetting cloneObj = new WebBrowserEnableSetting();
            // This single assignment makes a complete copy, because Enable is the only member.
            cloneObj.Enable = this.m_Enable;

            return cloneObj;
        }

        /// <summary>
        /// 当オブジェクトが等しいかを返します。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>戻り値｜true：等しい　false：等しくない</returns>
        public bool Equals(WebBrowserEnableSetting obj)
        {
            if (obj != null)
            {
                // Exactly one null side means unequal; null on both sides is treated as equal.
                if (this.m_Enable == null && obj.Enable != null ||
                   this.m_Enable != null && obj.Enable == null) return false;
                if (this.m_Enable != null && obj.Enable != null)
                {
                    // The comparison is ordinal and case-sensitive, so "Enable" and "ENABLE"
                    // differ.
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
                return true;
            }
            return false;
        }

    }
}
