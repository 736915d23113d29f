/*
 * Wraps a single Enable string for a browser option. Clone copies the value into a fresh instance,
 * and Equals compares it with null handling and ordinal string comparison.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    public class BrowserAutomaticFlash
    {
        /// <summary>
        /// Enableを取得または設定する
        /// </summary>
        public String Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// Enableを取得または設定するフィールド
        /// </summary>
        private String m_Enable;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public BrowserAutomaticFlash()
        {
        }

        /// <summary>
        /// クローンして、新インスタンスを作成します。
        /// </summary>
        /// <returns>新インスタンス</returns>
        public BrowserAutomaticFlash Clone()
        {
            // Enable is the only member, so this is a full copy. The new object shares the same
            // string reference, which is harmless since strings are immutable.
            BrowserAutomaticFlash cloneObj = new BrowserAutomaticFlash();
            cloneObj.Enable = this.m_Enable;
            return cloneObj;
        }

        /// <summary>
        /// 当オブジェクトが等しいかを返します。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>戻り値｜true：オブジェクト等しい　false：オブジェクト等しくない</returns>
        public bool Equals(BrowserAutomaticFlash obj)
        {
            if (obj != null)
            {
                // Exactly one side null means unequal; both null means equal at the return below.
                if (this.m_Enable == null && obj.Enable != null ||
                   this.m_Enable != null && obj.Enable == null) return false;
                if (this.m_Enable != null && obj.Enable != null)
                {
                    // Values are not normalised, so "Enable" and "enable" compare unequal.
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
                return true;
            }

            return false;
        }
    }
}
