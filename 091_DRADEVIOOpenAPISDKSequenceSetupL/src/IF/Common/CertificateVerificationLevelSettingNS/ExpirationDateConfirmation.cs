/*
 * Holds a single Enable string for an expiration-date check, with a copy method and a null-aware
 * equality test. Clone and Equals read this object's backing field directly and read the other
 * instance through its public property, so the two stay consistent as long as the property only
 * stores and returns the field.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateVerificationLevelSettingNS
{
    public class ExpirationDateConfirmation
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
        public ExpirationDateConfirmation()
        {
        }

        /// <summary>
        /// クローンして、新インスタンスを作成します。
        /// </summary>
        /// <returns>新インスタンス</returns>
        public ExpirationDateConfirmation Clone()
        {
            ExpirationDateConfirmation cloneObj = new ExpirationDateConfirmation();
            cloneObj.Enable = this.m_Enable;
            return cloneObj;
        }

        /// <summary>
        /// 当オブジェクトが等しいかを返します。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>戻り値｜true：オブジェクト等しい　false：オブジェクト等しくない</returns>
        public bool Equals(ExpirationDateConfirmation obj)
        {
            if (obj != null)
            {
                // If exactly one side is null the objects are unequal; null on both sides falls
                // through and counts as equal at the return below.
                if (this.m_Enable == null && obj.Enable != null ||
                   this.m_Enable != null && obj.Enable == null) return false;
                if (this.m_Enable != null && obj.Enable != null)
                {
                    // String.Equals is ordinal and case-sensitive, so "True" and "true" compare
                    // unequal.
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
                return true;
            }

            return false;
        }
    }
}
