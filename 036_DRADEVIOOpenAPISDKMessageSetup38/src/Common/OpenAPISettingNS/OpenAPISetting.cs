/*
 * Groups three string settings, PortNo, SslPortNo and UseSsl, with two optional children,
 * Authentication and ProxySetting. Clone copies the strings by reference and each present child
 * through the child's own Clone. The Equals overload compares the strings first and then the
 * children in field order, handing each child comparison to that child type's Equals. Port values
 * are kept as text, so no number parsing or range check happens here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.OpenAPISettingNS
{
    /// <summary>
    /// データクラス：OpenAPI設定
    /// </summary>
    public class OpenAPISetting
    {
        /// <summary>
        /// Stored as text, so "80" and "080" are unequal.
        /// </summary>
        private string m_PortNo;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string PortNo
        {
            set { m_PortNo = value; }
            get { return m_PortNo; }
        }

        private string m_SslPortNo;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string SslPortNo
        {
            set { m_SslPortNo = value; }
            get { return m_SslPortNo; }
        }

        private string m_UseSsl;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string UseSsl
        {
            set { m_UseSsl = value; }
            get { return m_UseSsl; }
        }

        /// <summary>
        /// Optional child, where null means absent; Clone and Equals both handle that case.
        /// </summary>
        private Authentication m_Authentication;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public Authentication Authentication
        {
            set { m_Authentication = value; }
            get { return m_Authentication; }
        }

        private ProxySetting m_ProxySetting;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public ProxySetting ProxySetting
        {
            set { m_ProxySetting = value; }
            get { return m_ProxySetting; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPISetting()
        {
            // The string fields are left at their default null; only the children are set
            // explicitly.
            m_Authentication = null;
             
            m_ProxySetting = null;

        }
        /// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public OpenAPISetting Clone()
        {
            OpenAPISetting ret = new OpenAPISetting();
             
            // String fields are shared by reference, which is enough because strings cannot
            // change.
            ret.PortNo = this.m_PortNo;
             
            ret.SslPortNo = this.m_SslPortNo;
             
            ret.UseSsl = this.m_UseSsl;
             
            if (this.m_Authentication != null)
            {
                // The copy gets Authentication from its own Clone instead of the same reference; a
                // null child is skipped and stays null on the copy.
                ret.Authentication = this.m_Authentication.Clone();
            }
             
            if (this.m_ProxySetting != null)
            {
                ret.ProxySetting = this.m_ProxySetting.Clone();
            }
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(OpenAPISetting obj)
        {
            // obj is checked for null first so its properties can be read below.
            if (obj != null)
            {

                //PortNo
                if (this.m_PortNo == null && obj.PortNo != null || this.m_PortNo != null && obj.PortNo == null)
                {
                    // Only one PortNo is null, so the settings are unequal.
                    return false;
                }
                if (this.m_PortNo != null && obj.PortNo != null && !obj.PortNo.Equals(this.m_PortNo))
                {
                    return false;
                }



                //SslPortNo
                if (this.m_SslPortNo == null && obj.SslPortNo != null || this.m_SslPortNo != null && obj.SslPortNo == null)
                {
                    return false;
                }
                if (this.m_SslPortNo != null && obj.SslPortNo != null && !obj.SslPortNo.Equals(this.m_SslPortNo))
                {
                    return false;
                }



                //UseSsl
                if (this.m_UseSsl == null && obj.UseSsl != null || this.m_UseSsl != null && obj.UseSsl == null)
                {
                    return false;
                }
                // UseSsl is compared as text and case-sensitively, like the ports.
                if (this.m_UseSsl != null && obj.UseSsl != null && !obj.UseSsl.Equals(this.m_UseSsl))
                {
                    return false;
                }
                
                //Authentication
                if(this.m_Authentication == null && obj.Authentication != null || this.m_Authentication != null && obj.Authentication == null)
                {
                    // Authentication is present on one side only, so the settings are unequal.
                    return false;
                }
                // When both exist, Authentication's own Equals decides, called on obj's child with
                // this one.
                if(this.m_Authentication != null && obj.Authentication != null && ! obj.Authentication.Equals(this.m_Authentication))
                {
                    return false;
                }
                
                //ProxySetting
                if(this.m_ProxySetting == null && obj.ProxySetting != null || this.m_ProxySetting != null && obj.ProxySetting == null)
                {
                    return false;
                }
                // Example: the same ports, UseSsl and Authentication, but a different
                // ProxySetting, stops here with false.
                if(this.m_ProxySetting != null && obj.ProxySetting != null && ! obj.ProxySetting.Equals(this.m_ProxySetting))
                {
                    return false;
                }


                // Reached when every string and child pair is equal or both null.
                return true;
            }
            // A null argument returns false.
            return false;
        }
    }
}
