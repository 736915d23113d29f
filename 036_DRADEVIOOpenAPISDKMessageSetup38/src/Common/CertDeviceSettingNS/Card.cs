/*
 * Describes the card settings for a device without a touch panel: a card type string, four
 * optional per-technology setting objects (Ssfc, Legic, Mifare, HID) and a Movement string.
 * Everything is null until set. Clone copies the two strings by reference and fills each present
 * setting object from its own Clone. Equals compares all six members in declaration order, returns
 * at the first difference, and counts null on both sides as a match. No rule ties CardType to
 * which setting objects are filled, so any combination can be stored and compared.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// 対象のタッチパネル非搭載機デバイス用カード情報
    /// </summary>
    public class Card
    {
        /// <summary>
        /// カードの種類
        /// </summary>
        private string m_CardType;
        /// <summary>
        /// ssfcの各カードの設定
        /// </summary>
        private SsfcSetting m_SsfcSetting;
        /// <summary>
        /// Legic カード設定
        /// </summary>
        private LegicSetting m_LegicSetting;
        /// <summary>
        /// Mifareの各カードの設定
        /// </summary>
        private MifareSetting m_MifareSetting;
        /// <summary>
        /// HIDカードの設定
        /// </summary>
        private HIDSetting m_HIDSetting;
        /// <summary>
        /// Movement認証の有効/無効
        /// </summary>
        private string m_Movement;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public Card()
        {
            // Only the four setting objects are set here; CardType and Movement are null too,
            // because reference fields default to null. Clone relies on absent settings staying
            // null.
            m_SsfcSetting = null;
            m_LegicSetting = null;
            m_MifareSetting = null;
            m_HIDSetting = null;
        }

        /// <summary>
        /// Cardインスタンスの内容と等しいCardインスタンスを作成します。
        /// </summary>
        /// <returns>Cardオブジェクト</returns>
        public Card Clone()
        {
            Card card = new Card();
            // Strings are immutable, so sharing CardType and Movement references with the source
            // is enough for the copy.
            card.CardType = this.m_CardType;
            // Each setting object is cloned only when present, so Clone is never called on null. A
            // null setting in the source leaves the copy's setting null.
            if (null != this.m_SsfcSetting)
            {
                card.SsfcSetting = this.m_SsfcSetting.Clone();
            }
            if (null != this.m_LegicSetting)
            {
                card.LegicSetting = this.m_LegicSetting.Clone();
            }
            if (null != this.m_MifareSetting)
            {
                card.MifareSetting = this.m_MifareSetting.Clone();
            }
            if (null != this.m_HIDSetting)
            {
                card.HIDSetting = this.m_HIDSetting.Clone();
            }
            // Movement is copied after the setting objects; the order has no effect, because every
            // assignment is independent.
            card.Movement = this.m_Movement;
            return card;
        }

        /// <summary>
        /// 指定したCardインスタンスの内容と現在のCardインスタンスが等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">Cardオブジェクト</param>
        /// <returns>等しい場合はtrue、等しくない場合はfalseを返します。</returns>
        public bool Equals(Card obj)
        {
            // A null argument returns false. Order of checks: CardType, SsfcSetting, LegicSetting,
            // MifareSetting, HIDSetting, Movement.
            if (null != obj)
            {
                // Exactly one side null means unequal. When both are null, the value check is
                // skipped and the next member is compared.
                if ((null == this.m_CardType && null != obj.CardType)
                     || (null != this.m_CardType && null == obj.CardType))
                {
                    return false;
                }
                if (null != this.m_CardType && null != obj.CardType)
                {
                    // Ordinal, case-sensitive string comparison, so card types that differ only in
                    // letter case are unequal.
                    if (!obj.CardType.Equals(this.m_CardType))
                    {
                        return false;
                    }
                }
                // Example: CardType and SsfcSetting match, but this LegicSetting is null while
                // obj's is set. The Legic check returns false, and Mifare, HID and Movement are
                // never compared.
                if ((null == this.m_SsfcSetting && null != obj.SsfcSetting)
                     || (null != this.m_SsfcSetting && null == obj.SsfcSetting))
                {
                    return false;
                }
                if (null != this.m_SsfcSetting && null != obj.SsfcSetting)
                {
                    // Each setting object's own Equals decides equality, called on the argument's
                    // value with this instance's value as the parameter.
                    if (!obj.SsfcSetting.Equals(this.m_SsfcSetting))
                    {
                        return false;
                    }
                }
                if ((null == this.m_LegicSetting && null != obj.LegicSetting)
                     || (null != this.m_LegicSetting && null == obj.LegicSetting))
                {
                    return false;
                }
                if (null != this.m_LegicSetting && null != obj.LegicSetting)
                {
                    if (!obj.LegicSetting.Equals(this.m_LegicSetting))
                    {
                        return false;
                    }
                }
                if ((null == this.m_MifareSetting && null != obj.MifareSetting)
                     || (null != this.m_MifareSetting && null == obj.MifareSetting))
                {
                    return false;
                }
                if (null != this.m_MifareSetting && null != obj.MifareSetting)
                {
                    if (!obj.MifareSetting.Equals(this.m_MifareSetting))
                    {
                        return false;
                    }
                }
                if ((null == this.m_HIDSetting && null != obj.HIDSetting)
                     || (null != this.m_HIDSetting && null == obj.HIDSetting))
                {
                    return false;
                }
                if (null != this.m_HIDSetting && null != obj.HIDSetting)
                {
                    if (!obj.HIDSetting.Equals(this.m_HIDSetting))
                    {
                        return false;
                    }
                }
                // Movement is a string flag, so it is compared as exact text like CardType.
                if ((null == this.m_Movement && null != obj.Movement)
                     || (null != this.m_Movement && null == obj.Movement))
                {
                    return false;
                }
                if (null != this.m_Movement && null != obj.Movement)
                {
                    if (!obj.Movement.Equals(this.m_Movement))
                    {
                        return false;
                    }
                }
                // Reached only when all six members matched.
                return true;
            }
            return false;
        }

        #region properties for corresponding xml

        /// <summary>
        /// <para>カードの種類</para>
        /// </summary>
        public string CardType
        {
            set
            {
                // Stored as given with no validation against the setting objects that are filled.
                m_CardType = value;
            }
            get
            {
                return m_CardType;
            }
        }

        /// <summary>
        /// <para>ssfcの各カードの設定</para>
        /// </summary>
        public SsfcSetting SsfcSetting
        {
            set
            {
                // The setting object's reference is kept, not copied. Changes made later through
                // the caller's reference show here until Clone is used.
                m_SsfcSetting = value;
            }
            get
            {
                return m_SsfcSetting;
            }
        }

        /// <summary>
        /// <para>Legic カード設定</para>
        /// </summary>
        public LegicSetting LegicSetting
        {
            set
            {
                m_LegicSetting = value;
            }
            get
            {
                return m_LegicSetting;
            }
        }

        /// <summary>
        /// <para>Mifareの各カードの設定</para>
        /// </summary>
        public MifareSetting MifareSetting
        {
            set
            {
                m_MifareSetting = value;
            }
            get
            {
                return m_MifareSetting;
            }
        }

        /// <summary>
        /// <para>HIDカードの設定</para>
        /// </summary>
        public HIDSetting HIDSetting
        {
            set
            {
                m_HIDSetting = value;
            }
            get
            {
                return m_HIDSetting;
            }
        }

        /// <summary>
        /// <para>Movement認証の有効/無効</para>
        /// </summary>
        public string Movement
        {
            set
            {
                // Any string or null is accepted; null means unset.
                m_Movement = value;
            }
            get
            {
                return m_Movement;
            }
        }

        #endregion


    }
}
