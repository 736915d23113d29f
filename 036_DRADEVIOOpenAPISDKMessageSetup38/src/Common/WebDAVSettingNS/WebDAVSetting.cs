/*
 * Holds a WebDAV server setting as two strings, Enable and UseSslSettingType, plus an optional
 * InitPasswordSetting child. Clone copies the strings by reference and the child through its own
 * Clone when it is present. The Equals overload compares Enable, UseSslSettingType and then the
 * child, returning false at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.WebDAVSettingNS
{
    /// <summary>
    /// データクラス：WebDAVサーバ設定
    /// </summary>
    public class WebDAVSetting
    {
        /// <summary>
        /// A text flag compared case-sensitively, so "ON" and "On" would differ.
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }

        private string m_UseSslSettingType;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public string UseSslSettingType
        {
            set { m_UseSslSettingType = value; }
            get { return m_UseSslSettingType; }
        }

        /// <summary>
        /// Optional child object, null until set.
        /// </summary>
        private InitPasswordSetting m_InitPasswordSetting;

        /// <summary>
        /// 設定取得
        /// 設定値
        /// </summary>
        public InitPasswordSetting InitPasswordSetting
        {
            set { m_InitPasswordSetting = value; }
            get { return m_InitPasswordSetting; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WebDAVSetting()
        {
            // Only the child is set here; the strings keep their default null.
            m_InitPasswordSetting = null;

        }

		/// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public WebDAVSetting Clone()
        {
            WebDAVSetting ret = new WebDAVSetting();
             
            ret.Enable = this.m_Enable;
             
            ret.UseSslSettingType = this.m_UseSslSettingType;
             
            if (this.m_InitPasswordSetting != null)
            {
                // The copy's InitPasswordSetting comes from the child's own Clone, not the same
                // reference; a null child stays null.
                ret.InitPasswordSetting = this.m_InitPasswordSetting.Clone();
            }
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(WebDAVSetting obj)
        {
            if (obj != null)
            {

                //Enable
                if (this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null)
                {
                    // A null on one side only means the settings are unequal.
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }



                //UseSslSettingType
                if (this.m_UseSslSettingType == null && obj.UseSslSettingType != null || this.m_UseSslSettingType != null && obj.UseSslSettingType == null)
                {
                    return false;
                }
                if (this.m_UseSslSettingType != null && obj.UseSslSettingType != null && !obj.UseSslSettingType.Equals(this.m_UseSslSettingType))
                {
                    // A UseSslSettingType mismatch stops the check before the child is examined.
                    return false;
                }
                
                //InitPasswordSetting
                if(this.m_InitPasswordSetting == null && obj.InitPasswordSetting != null || this.m_InitPasswordSetting != null && obj.InitPasswordSetting == null)
                {
                    return false;
                }
                // When both children exist, InitPasswordSetting's Equals decides.
                if(this.m_InitPasswordSetting != null && obj.InitPasswordSetting != null && ! obj.InitPasswordSetting.Equals(this.m_InitPasswordSetting))
                {
                    return false;
                }


                // Example: equal Enable and UseSslSettingType with both children null reach here
                // and return true.
                return true;
            }
            // A null argument is never equal.
            return false;
        }
    }
}
