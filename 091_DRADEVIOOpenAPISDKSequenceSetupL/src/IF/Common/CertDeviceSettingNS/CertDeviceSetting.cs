/*
 * Holds an authentication device setting made of a type string and two optional nested settings,
 * card and biometrics, and lets callers copy and compare it. The constructor leaves both nested
 * settings null. Clone copies the type string and clones only the nested settings that are
 * present. Equals walks the same three values in the same order, treating two nulls as a match and
 * a null against a value as a mismatch. Both methods read this instance's private fields but go
 * through the public properties of the other instance.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// 認証デバイス設定
    /// </summary>
    public class CertDeviceSetting
    {
        #region メソッド

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CertDeviceSetting()
        {
            // Null here means the nested setting is absent; Clone and Equals both test for null
            // before calling into Card or Biometrics, so a fresh instance can be cloned and
            // compared without setting anything first.
            m_Card = null;
            m_Biometrics = null;
        }
        #endregion /コンストラクタ
        #endregion /メソッド

        #region オーバーライドメソッド
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns></returns>
        public CertDeviceSetting Clone()
        {
            CertDeviceSetting obj = new CertDeviceSetting();

            // The type string is shared by reference, which cannot let one instance change the
            // other because strings are immutable.
            obj.AuthenticationDeviceType = this.m_AuthenticationDeviceType;

            if (this.m_Card != null)
            {
                // Calls the card's own Clone rather than assigning the reference; when the card is
                // null the copy keeps the null its constructor set.
                obj.Card = this.m_Card.Clone();
            }

            if (this.m_Biometrics != null)
            {
                obj.Biometrics = this.m_Biometrics.Clone();
            }

            return obj;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(CertDeviceSetting obj)
        {
            // This is an overload for the concrete type, not an override of Object.Equals, so
            // calls through an object-typed reference and hash-based collections do not reach it;
            // a null argument returns false.
            if (obj != null)
            {
                if ((this.m_AuthenticationDeviceType == null) && (obj.AuthenticationDeviceType != null))
                {
                    return false;
                }
                if (this.m_AuthenticationDeviceType != null)
                {
                    if (obj.AuthenticationDeviceType == null)
                    {
                        return false;
                    }
                    // String.Equals with a string argument is ordinal and case sensitive, so "A"
                    // and "a" make the settings unequal.
                    if (!obj.AuthenticationDeviceType.Equals(this.m_AuthenticationDeviceType))
                    {
                        return false;
                    }
                }

                if ((this.m_Card == null) && (obj.Card != null))
                {
                    return false;
                }
                if (this.m_Card != null)
                {
                    if (obj.Card == null)
                    {
                        return false;
                    }
                    // Nested values are compared through their own Equals, called on the
                    // argument's instance with this instance's value as the parameter.
                    if (!obj.Card.Equals(this.m_Card))
                    {
                        return false;
                    }
                }

                if ((this.m_Biometrics == null) && (obj.Biometrics != null))
                {
                    return false;
                }
                if (this.m_Biometrics != null)
                {
                    if (obj.Biometrics == null)
                    {
                        return false;
                    }
                    if (!obj.Biometrics.Equals(this.m_Biometrics))
                    {
                        return false;
                    }
                }

                // Reached only when all three values matched, each being either null on both sides
                // or equal.
                return true;
            }

            return false;
        }
        #endregion /オーバーライドメソッド

        #region プロパティ
        /// <summary>
        /// 認証デバイス種別
        /// </summary>
        public String AuthenticationDeviceType
        {
            set { m_AuthenticationDeviceType = value; }
            get { return m_AuthenticationDeviceType; }
        }

        /// <summary>
        /// カード設定
        /// </summary>
        public Card Card
        {
            set { m_Card = value; }
            get { return m_Card; }
        }

        /// <summary>
        /// 生体設定
        /// </summary>
        public Biometrics Biometrics
        {
            set { m_Biometrics = value; }
            get { return m_Biometrics; }
        }
        #endregion /プロパティ

        #region メンバ変数
        /// <summary>
        /// 認証デバイス種別
        /// </summary>
        private String m_AuthenticationDeviceType;

        /// <summary>
        /// カード設定
        /// </summary>
        private Card m_Card;

        /// <summary>
        /// 生体設定
        /// </summary>
        private Biometrics m_Biometrics;

        #endregion /メンバ変数
    }
}
