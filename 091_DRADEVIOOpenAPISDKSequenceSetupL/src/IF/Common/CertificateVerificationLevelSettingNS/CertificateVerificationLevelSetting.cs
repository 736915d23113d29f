/*
 * Holds five optional parts of a trusted-certificate verification level (expiration date, CN, key
 * usage, chain and CA expiration confirmation), each a separate object that may be null. Clone
 * builds a new instance and copies each non-null part through that part's own Clone, so the copy
 * shares no part objects with the source. Equals compares the parts in a fixed order, counting a
 * pair of nulls as a match and a null against a non-null as a mismatch, and hands each non-null
 * pair to that part type's Equals. The properties read and write the backing fields directly, with
 * no validation.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateVerificationLevelSettingNS
{
    /// <summary>
    /// トラステッド証明書の検証レベル設定
    /// </summary>
    public class CertificateVerificationLevelSetting
    {
        /// <summary>
        /// Backing fields for the five parts; each stays null until its property is set, and null
        /// means that part is absent.
        /// </summary>
        private ExpirationDate m_ExpirationDate;
        private CN m_CN;
        private KeyUsage m_KeyUsage;
        private Chain m_Chain;
        private ExpirationDateConfirmation m_ExpirationDateConfirmation;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CertificateVerificationLevelSetting()
        {
            // Reference fields already start as null, so these assignments only spell out the
            // starting state that Clone and Equals rely on: a fresh instance has no parts.
            m_ExpirationDate = null;
            m_CN = null;
            m_KeyUsage = null;
            m_Chain = null;
            m_ExpirationDateConfirmation = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public CertificateVerificationLevelSetting Clone()
        {
            // The new instance starts with every part null, so a part that is null in the source
            // needs no step and stays null in the copy.
            CertificateVerificationLevelSetting clone = new CertificateVerificationLevelSetting();
            if (null != this.m_ExpirationDate)
            {
                // The part's own Clone is called instead of copying the reference, so a later
                // change to a part of the copy does not reach the source.
                clone.ExpirationDate = this.m_ExpirationDate.Clone();
            }
            if (null != this.m_CN)
            {
                clone.CN = this.m_CN.Clone();
            }
            if (null != this.m_KeyUsage)
            {
                clone.KeyUsage = this.m_KeyUsage.Clone();
            }
            if (null != this.m_Chain)
            {
                clone.Chain = this.m_Chain.Clone();
            }
            if (null != this.m_ExpirationDateConfirmation)
            {
                clone.ExpirationDateConfirmation = this.m_ExpirationDateConfirmation.Clone();
            }
            return clone;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">比較元オブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(CertificateVerificationLevelSetting obj)
        {
            // This overload takes the class type, so it is chosen only when the argument is
            // statically typed as this class; a call through an object-typed reference goes to the
            // inherited object.Equals instead. For each part, the first block rejects a
            // null/non-null mismatch and the else block compares only when both sides are
            // non-null, so two nulls count as equal; the first mismatch returns at once.
            if (null != obj)
            {
                //  m_ExpirationDate : null(true) obj.ExpirationDate : !null(false)
                //  m_ExpirationDate : !null(true) obj.ExpirationDate : null(false)
                if ((null == m_ExpirationDate && null != obj.ExpirationDate) ||
                    (null != m_ExpirationDate && null == obj.ExpirationDate))
                {
                    return false;
                }
                //  m_ExpirationDate : null(true) obj.ExpirationDate : null(true)
                //  m_ExpirationDate : !null(true) obj.ExpirationDate : !null(true)
                else
                {
                    if (null != m_ExpirationDate && null != obj.ExpirationDate)
                    {
                        // The argument's part is the one whose Equals is called, with this
                        // instance's part passed in, so that part type's Equals decides the
                        // result.
                        if (!obj.ExpirationDate.Equals(m_ExpirationDate))
                        {
                            return false;
                        }
                    }

                }
                //  m_CN : null(true) obj.CN : !null(false)
                //  m_CN : !null(true) obj.CN : null(false)
                if ((null == m_CN && null != obj.CN) ||
                    (null != m_CN && null == obj.CN))
                {
                    return false;
                }
                //  m_CN : null(true) obj.CN : null(true)
                //  m_CN : !null(true) obj.CN : !null(true)
                else
                {
                    if (null != m_CN && null != obj.CN)
                    {
                        if (!obj.CN.Equals(m_CN))
                        {
                            return false;
                        }
                    }

                }
                //  m_KeyUsage : null(true) obj.KeyUsage : !null(false)
                //  m_KeyUsage : !null(true) obj.KeyUsage : null(false)
                if ((null == m_KeyUsage && null != obj.KeyUsage) ||
                    (null != m_KeyUsage && null == obj.KeyUsage))
                {
                    return false;
                }
                //  m_KeyUsage : null(true) obj.KeyUsage : null(true)
                //  m_KeyUsage : !null(true) obj.KeyUsage : !null(true)
                else
                {
                    if (null != m_KeyUsage && null != obj.KeyUsage)
                    {
                        if (!obj.KeyUsage.Equals(m_KeyUsage))
                        {
                            return false;
                        }
                    }

                }
                //  m_Chain : null(true) obj.Chain : !null(false)
                //  m_Chain : !null(true) obj.Chain : null(false)
                if ((null == m_Chain && null != obj.Chain) ||
                    (null != m_Chain && null == obj.Chain))
                {
                    return false;
                }
                //  m_Chain : null(true) obj.Chain : null(true)
                //  m_Chain : !null(true) obj.Chain : !null(true)
                else
                {
                    if (null != m_Chain && null != obj.Chain)
                    {
                        if (!obj.Chain.Equals(m_Chain))
                        {
                            return false;
                        }
                    }

                }
                //  m_ExpirationDateConfirmation : null(true) obj.ExpirationDateConfirmation : !null(false)
                //  m_ExpirationDateConfirmation : !null(true) obj.ExpirationDateConfirmation : null(false)
                if ((null == m_ExpirationDateConfirmation && null != obj.ExpirationDateConfirmation) ||
                    (null != m_ExpirationDateConfirmation && null == obj.ExpirationDateConfirmation))
                {
                    return false;
                }
                //  m_ExpirationDateConfirmation : null(true) obj.ExpirationDateConfirmation : null(true)
                //  m_ExpirationDateConfirmation : !null(true) obj.ExpirationDateConfirmation : !null(true)
                else
                {
                    if (null != m_ExpirationDateConfirmation && null != obj.ExpirationDateConfirmation)
                    {
                        if (!obj.ExpirationDateConfirmation.Equals(m_ExpirationDateConfirmation))
                        {
                            return false;
                        }
                    }

                }

                // Reached only when all five parts passed; for example, two fresh instances with
                // every part null compare equal here.
                return true;
            }
            // A null argument is never equal, even when this instance itself has every part null.
            return false;
        }

        /// <summary>
        /// 証明書の有効期限にアクセス
        /// </summary>
        public ExpirationDate ExpirationDate
        {
            get
            {
                return m_ExpirationDate;
            }
            set
            {
                // The given object is stored as is, not cloned, so later changes made through the
                // caller's reference show up in this setting and in Equals results.
                m_ExpirationDate = value;
            }
        }
        /// <summary>
        /// CN検証設定にアクセス
        /// </summary>
        public CN CN
        {
            get
            {
                return m_CN;
            }
            set
            {
                m_CN = value;
            }
        }
        /// <summary>
        /// 鍵使用目的にアクセス
        /// </summary>
        public KeyUsage KeyUsage
        {
            get
            {
                return m_KeyUsage;
            }
            set
            {
                m_KeyUsage = value;
            }
        }
        /// <summary>
        /// チェーン検証にアクセス
        /// </summary>
        public Chain Chain
        {
            get
            {
                return m_Chain;
            }
            set
            {
                m_Chain = value;
            }
        }
        /// <summary>
        /// 認証局証明書の期限切れ確認にアクセス
        /// </summary>
        public ExpirationDateConfirmation ExpirationDateConfirmation
        {
            get
            {
                return m_ExpirationDateConfirmation;
            }
            set
            {
                m_ExpirationDateConfirmation = value;
            }
        }
    }
}
