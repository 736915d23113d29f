/*
 * Describes an authentication device setting: an AuthenticationDeviceType string plus optional
 * Card and Biometrics children. Clone copies the string reference and takes each present child
 * from that child's Clone. The Equals overload compares the string, then Card, then Biometrics,
 * leaving each child's comparison to its own Equals. Nothing here ties the type string to which
 * child is filled in.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// データクラス：認証デバイス設定
    /// </summary>
    public class CertDeviceSetting
    {
        private string m_AuthenticationDeviceType;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string AuthenticationDeviceType
        {
            set { m_AuthenticationDeviceType = value; }
            get { return m_AuthenticationDeviceType; }
        }

        /// <summary>
        /// Card and Biometrics may be null, and Clone and Equals both guard against that.
        /// </summary>
        private Card m_Card;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public Card Card
        {
            set { m_Card = value; }
            get { return m_Card; }
        }

        private Biometrics m_Biometrics;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public Biometrics Biometrics
        {
            set { m_Biometrics = value; }
            get { return m_Biometrics; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CertDeviceSetting()
        {
            // AuthenticationDeviceType is left at its default null; only the children are set
            // explicitly.
            m_Card = null;
             
            m_Biometrics = null;

        }
        /// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public CertDeviceSetting Clone()
        {
            CertDeviceSetting ret = new CertDeviceSetting();
             
            // Strings need no deep copy, so the reference is reused.
            ret.AuthenticationDeviceType = this.m_AuthenticationDeviceType;
             
            if (this.m_Card != null)
            {
                // The copy gets its Card from Card's own Clone rather than the same instance; a
                // null Card is skipped and stays null.
                ret.Card = this.m_Card.Clone();
            }
             
            if (this.m_Biometrics != null)
            {
                ret.Biometrics = this.m_Biometrics.Clone();
            }
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(CertDeviceSetting obj)
        {
            if (obj != null)
            {

                //AuthenticationDeviceType
                if (this.m_AuthenticationDeviceType == null && obj.AuthenticationDeviceType != null || this.m_AuthenticationDeviceType != null && obj.AuthenticationDeviceType == null)
                {
                    // The type string is null on one side only, so the settings are unequal.
                    return false;
                }
                // The type strings are compared ordinally and case-sensitively.
                if (this.m_AuthenticationDeviceType != null && obj.AuthenticationDeviceType != null && !obj.AuthenticationDeviceType.Equals(this.m_AuthenticationDeviceType))
                {
                    return false;
                }
                
                //Card
                if(this.m_Card == null && obj.Card != null || this.m_Card != null && obj.Card == null)
                {
                    return false;
                }
                // The Card comparison calls obj's Card Equals with this instance's Card.
                if(this.m_Card != null && obj.Card != null && ! obj.Card.Equals(this.m_Card))
                {
                    return false;
                }
                
                //Biometrics
                if(this.m_Biometrics == null && obj.Biometrics != null || this.m_Biometrics != null && obj.Biometrics == null)
                {
                    // Example: the same type string and Card, but Biometrics set on one side only,
                    // ends here.
                    return false;
                }
                if(this.m_Biometrics != null && obj.Biometrics != null && ! obj.Biometrics.Equals(this.m_Biometrics))
                {
                    return false;
                }


                // Reached when all three pairs matched or were both null.
                return true;
            }
            // obj was null.
            return false;
        }
    }
}
