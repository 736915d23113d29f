/*
 * Holds the browser home page address as a single string. Clone makes a new instance with the same
 * address, and Equals compares addresses with null handling. The type name is spelled
 * BrowserHomepageSetting, with a lowercase p, so references must use that spelling.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    public class BrowserHomepageSetting
    {
        /// <summary>
        /// Addressを取得または設定する
        /// </summary>
        public String Address
        {
            // The address is stored as given, with no validation or trimming.
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }

        /// <summary>
        /// Addressを取得または設定するフィールド
        /// </summary>
        private String m_Address;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public BrowserHomepageSetting()
        {
        }

        /// <summary>
        /// クローンして、新インスタンスを作成します。
        /// </summary>
        /// <returns>新インスタンス</returns>
        public BrowserHomepageSetting Clone()
        {
            BrowserHomepageSetting cloneObj = new BrowserHomepageSetting();
            cloneObj.Address = this.m_Address;
            return cloneObj;
        }

        /// <summary>
        /// 当オブジェクトが等しいかを返します。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>戻り値｜true：オブジェクト等しい　false：オブジェクト等しくない</returns>
        public bool Equals(BrowserHomepageSetting obj)
        {
            if (obj != null)
            {
                // Null on one side only means unequal; null on both sides is treated as a match.
                if (this.m_Address == null && obj.Address != null ||
                   this.m_Address != null && obj.Address == null) return false;
                if (this.m_Address != null && obj.Address != null)
                {
                    // Addresses are compared as exact ordinal strings, so a trailing slash or a
                    // difference in letter case makes two addresses unequal.
                    if (!obj.Address.Equals(this.m_Address)) return false;
                }
                return true;
            }

            return false;
        }
    }
}
