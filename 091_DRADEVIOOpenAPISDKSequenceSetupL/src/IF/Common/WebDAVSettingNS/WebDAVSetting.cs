/*
 * Holds a WebDAV server's enable flag and SSL setting as strings, plus an optional nested password
 * setting, and provides a copy and a field-by-field comparison. The constructor leaves the nested
 * object null. Clone copies the strings and clones the nested object only when one is present.
 * Equals compares the strings ordinally and hands the nested comparison to
 * InitPasswordSetting.Equals.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebDAVSettingNS
{
    /// <summary>
    /// Definition of WebDAV server setting
    /// </summary>
    public class WebDAVSetting
    {
        string m_Enable;
        string m_UseSslSettingType;
        /// <summary>
        /// Null means no password setting. Clone and Equals both branch on this, and two null
        /// values count as equal.
        /// </summary>
        InitPasswordSetting m_InitPasswordSetting;

        /// <summary>
        /// Constructor
        /// </summary>
        public WebDAVSetting()
        {
            m_InitPasswordSetting = null;
        }

        /// <summary>
        /// Method to implement deep copy of the WebDAVSetting class
        /// </summary>
        /// <returns>WebDAVSetting class instance after deep copy</returns>
        public WebDAVSetting Clone()
        {
            WebDAVSetting dest = new WebDAVSetting();

            dest.Enable = this.m_Enable;
            dest.UseSslSettingType = this.m_UseSslSettingType;
            if (this.m_InitPasswordSetting != null)
            {
                // The nested object goes through its own Clone rather than direct assignment. When
                // the source has none, the copy keeps the null set by the constructor.
                dest.InitPasswordSetting = this.m_InitPasswordSetting.Clone();
            }

            return dest;
        }

        /// <summary>
        /// Method to implement compare the WebDAVSetting class
        /// </summary>
        /// <param name="obj">WebDAVSetting class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(WebDAVSetting obj)
        {
            // A null argument gives false. Fields are checked in the order Enable,
            // UseSslSettingType, InitPasswordSetting, and the first mismatch returns at once.
            if (obj != null)
            {
                // Enable
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                else if (this.m_Enable != null && obj.Enable != null && (!obj.Enable.Equals(this.m_Enable)))
                {
                    return false;
                }
                // UseSslSettingType
                if ((this.m_UseSslSettingType == null && obj.UseSslSettingType != null) || (this.m_UseSslSettingType != null && obj.UseSslSettingType == null))
                {
                    return false;
                }
                else if (this.m_UseSslSettingType != null && obj.UseSslSettingType != null && (!obj.UseSslSettingType.Equals(this.m_UseSslSettingType)))
                {
                    return false;
                }
                // InitPasswordSetting
                if ((this.m_InitPasswordSetting == null && obj.InitPasswordSetting != null) || (this.m_InitPasswordSetting != null && obj.InitPasswordSetting == null))
                {
                    // One side having a password setting and the other not is a mismatch, decided
                    // without calling the nested Equals.
                    return false;
                }
                else if (this.m_InitPasswordSetting != null && obj.InitPasswordSetting != null && (!obj.InitPasswordSetting.Equals(this.m_InitPasswordSetting)))
                {
                    // When both sides have one, equality rests on InitPasswordSetting.Equals,
                    // called on the argument's object with this instance's object as its
                    // parameter.
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// WebDAV server enable/disable
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// Use SSL setting
        /// </summary>
        public string UseSslSettingType
        {
            get { return m_UseSslSettingType; }
            set { m_UseSslSettingType = value; }
        }

        /// <summary>
        /// Initialize password
        /// </summary>
        public InitPasswordSetting InitPasswordSetting
        {
            get { return m_InitPasswordSetting; }
            set { m_InitPasswordSetting = value; }
        }
    }
}
