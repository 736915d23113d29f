/*
 * Holds a response's operation-sound setting as a single enable string, null until set. Clone
 * copies it into a new instance, and Equals compares it with null on both sides counting as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// 操作音の設定
    /// <para>Case: 常時</para>
    /// </summary>
    public class SoundSetting
    {
        /// <summary>
        /// 操作音の鳴動が有効/無効
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public SoundSetting()
        {
        }

        /// <summary>
        /// SoundSettingインスタンスの内容と等しいSoundSettingインスタンスを作成します。
        /// </summary>
        /// <returns>SoundSettingオブジェクト</returns>
        public SoundSetting Clone()
        {
            SoundSetting soundSetting = new SoundSetting();
            // The string reference is shared, which is enough because strings are immutable.
            soundSetting.Enable = this.m_Enable;
            return soundSetting;
        }

        /// <summary>
        /// 指定したSoundSettingインスタンスの内容と現在のSoundSettingインスタンスが等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">SoundSettingオブジェクト</param>
        /// <returns>等しい場合はtrue、等しくない場合はfalseを返します。</returns>
        public bool Equals(SoundSetting obj)
        {
            // A null argument returns false. The only field is compared exactly, with case
            // significant.
            if (null != obj)
            {
                // Example: one side null and the other "A" returns false, while both null reaches
                // the final true.
                if ((null == this.m_Enable && null != obj.Enable)
                     || (null != this.m_Enable && null == obj.Enable))
                {
                    return false;
                }
                if (null != this.m_Enable && null != obj.Enable)
                {
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        #region properties for corresponding xml

        /// <summary>
        /// <para>操作音の鳴動が有効/無効</para>
        /// </summary>
        public string Enable
        {
            set
            {
                // Stored as given with no validation; null means unset.
                m_Enable = value;
            }
            get
            {
                return m_Enable;
            }
        }

        #endregion


    }
}
