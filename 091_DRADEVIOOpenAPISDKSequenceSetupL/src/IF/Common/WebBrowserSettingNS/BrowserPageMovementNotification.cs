/*
 * Stores whether page-movement notification is on as a single Enable string. Clone copies that
 * string into a new instance, and Equals compares it with null handling and ordinal string
 * comparison.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    public class BrowserPageMovementNotification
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
        public BrowserPageMovementNotification()
        {
        }

        /// <summary>
        /// クローンして、新インスタンスを作成します。
        /// </summary>
        /// <returns>新インスタンス</returns>
        public BrowserPageMovementNotification Clone()
        {
            // Enable is the only state, so the new object is a full copy that shares the immutable
            // string.
            BrowserPageMovementNotification cloneObj = new BrowserPageMovementNotification();
            cloneObj.Enable = this.m_Enable;
            return cloneObj;
        }

        /// <summary>
        /// 当オブジェクトが等しいかを返します。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>戻り値｜true：オブジェクト等しい　false：オブジェクト等しくない</returns>
        public bool Equals(BrowserPageMovementNotification obj)
        {
            // A null argument yields false; two instances with Enable null on both sides compare
            // equal.
            if (obj != null)
            {
                if (this.m_Enable == null && obj.Enable != null ||
                   this.m_Enable != null && obj.Enable == null) return false;
                if (this.m_Enable != null && obj.Enable != null)
                {
                    // Exact ordinal match is required, so differently cased or padded values such
                    // as "Enable " count as different.
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
                return true;
            }

            return false;
        }
    }
}
