/*
 * Keeps one Enable string for this browser option. Clone duplicates it into a new object, and
 * Equals compares it with null handling.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    public class BrowserSSL20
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
        public BrowserSSL20()
        {
        }

        /// <summary>
        /// クローンして、新インスタンスを作成します。
        /// </summary>
        /// <returns>新インスタンス</returns>
        public BrowserSSL20 Clone()
        {
            // The new instance receives the same string reference; because strings are immutable,
            // later changes to either object do not affect the other.
            BrowserSSL20 cloneObj = new BrowserSSL20();
            cloneObj.Enable = this.m_Enable;
            return cloneObj;
        }

        /// <summary>
        /// 当オブジェクトが等しいかを返します。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>戻り値｜true：オブジェクト等しい　false：オブジェクト等しくない</returns>
        public bool Equals(BrowserSSL20 obj)
        {
            if (obj != null)
            {
                // One side null and the other set means unequal.
                if (this.m_Enable == null && obj.Enable != null ||
                   this.m_Enable != null && obj.Enable == null) return false;
                if (this.m_Enable != null && obj.Enable != null)
                {
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
                // Reached when both values are null or are ordinally equal strings.
                return true;
            }

            return false;
        }
    }
}
