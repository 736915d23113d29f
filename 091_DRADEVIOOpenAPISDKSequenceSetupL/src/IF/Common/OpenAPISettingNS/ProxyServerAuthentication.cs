/*
 * Carries a name and password pair as two plain strings. Clone produces a new instance holding the
 * same values, and Equals compares the two fields in turn. Equals checks Name before Password and
 * stops at the first field that differs. A field that is null on both sides counts as matching.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS
{
    public class ProxyServerAuthentication
    {
        /// <summary>
        /// Nameを取得または設定する
        /// </summary>
        public String Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }

        /// <summary>
        /// Passwordを取得または設定する
        /// </summary>
        public String Password
        {
            get { return this.m_Password; }
            set { this.m_Password = value; }
        }

        /// <summary>
        /// Nameを取得または設定するフィールド
        /// </summary>
        private String m_Name;

        /// <summary>
        /// Passwordを取得または設定するフィールド
        /// </summary>
        private String m_Password;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ProxyServerAuthentication()
        {
        }

        /// <summary>
        /// クローンして、新インスタンスを作成します。
        /// </summary>
        /// <returns>新インスタンス</returns>
        public ProxyServerAuthentication Clone()
        {
            ProxyServerAuthentication cloneObj = new ProxyServerAuthentication();
            // Strings are immutable, so sharing the references gives a copy whose values change
            // independently once either side's property is reassigned.
            cloneObj.Name = this.m_Name;
            cloneObj.Password = this.m_Password;
            return cloneObj;
        }

        /// <summary>
        /// 当オブジェクトが等しいかを返します。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>戻り値｜true：オブジェクト等しい　false：オブジェクト等しくない</returns>
        public bool Equals(ProxyServerAuthentication obj)
        {
            // Passing null returns false without reading any field.
            if (obj != null)
            {
                if (this.m_Name == null && obj.Name != null ||
                   this.m_Name != null && obj.Name == null) return false;
                if (this.m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(this.m_Name)) return false;
                }
                // Password follows the same null rule as Name: null on one side returns false, and
                // null on both sides counts as matching.
                if (this.m_Password == null && obj.Password != null ||
                   this.m_Password != null && obj.Password == null) return false;
                if (this.m_Password != null && obj.Password != null)
                {
                    // The comparison is ordinal, so two passwords that differ only in letter case
                    // are unequal.
                    if (!obj.Password.Equals(this.m_Password)) return false;
                }
                return true;
            }

            return false;
        }
    }
}
