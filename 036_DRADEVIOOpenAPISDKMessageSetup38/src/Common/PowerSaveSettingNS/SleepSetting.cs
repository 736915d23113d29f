/*
 * Holds a sleep setting as two strings, whether to go to sleep and the time before doing so. Both
 * are null until set. Clone copies them into a new instance, and Equals compares them in order
 * with two nulls counting as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PowerSaveSettingNS
{
    /// <summary>
    /// スリープの設定
    /// </summary>
    public class SleepSetting
    {
        /// <summary>
        /// スリープに移行するか
        /// </summary>
        private string m_SleepTransition;
        /// <summary>
        /// スリープに移行するまでの時間
        /// </summary>
        private string m_SleepTransitionTime;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public SleepSetting()
        {
        }

        /// <summary>
        /// SleepSettingインスタンスの内容と等しいSleepSettingインスタンスを作成します。
        /// </summary>
        /// <returns>SleepSettingオブジェクト</returns>
        public SleepSetting Clone()
        {
            SleepSetting sleepSetting = new SleepSetting();
            // Both strings are immutable, so sharing the references leaves the copy unaffected by
            // later changes to the source's properties.
            sleepSetting.SleepTransition = this.m_SleepTransition;
            sleepSetting.SleepTransitionTime = this.m_SleepTransitionTime;
            return sleepSetting;
        }

        /// <summary>
        /// 指定したSleepSettingインスタンスの内容と現在のSleepSettingインスタンスが等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">SleepSettingオブジェクト</param>
        /// <returns>等しい場合はtrue、等しくない場合はfalseを返します。</returns>
        public bool Equals(SleepSetting obj)
        {
            // A null argument returns false. SleepTransition is checked before
            // SleepTransitionTime, and the first mismatch returns at once.
            if (null != obj)
            {
                // Unequal when exactly one side is null. Both null moves on to the time check.
                if ((null == this.m_SleepTransition && null != obj.SleepTransition)
                     || (null != this.m_SleepTransition && null == obj.SleepTransition))
                {
                    return false;
                }
                if (null != this.m_SleepTransition && null != obj.SleepTransition)
                {
                    if (!obj.SleepTransition.Equals(this.m_SleepTransition))
                    {
                        return false;
                    }
                }
                if ((null == this.m_SleepTransitionTime && null != obj.SleepTransitionTime)
                     || (null != this.m_SleepTransitionTime && null == obj.SleepTransitionTime))
                {
                    return false;
                }
                if (null != this.m_SleepTransitionTime && null != obj.SleepTransitionTime)
                {
                    // The time is compared as text, not as a number. Example: "5" against "05"
                    // returns false.
                    if (!obj.SleepTransitionTime.Equals(this.m_SleepTransitionTime))
                    {
                        return false;
                    }
                }
                // Both fields matched, either both null or identical text.
                return true;
            }
            return false;
        }

        #region properties for corresponding xml

        /// <summary>
        /// <para>スリープに移行するか</para>
        /// </summary>
        public string SleepTransition
        {
            set
            {
                // No validation, and the two fields are not checked against each other. A time can
                // be stored even when the transition flag is null.
                m_SleepTransition = value;
            }
            get
            {
                return m_SleepTransition;
            }
        }

        /// <summary>
        /// <para>スリープに移行するまでの時間</para>
        /// </summary>
        public string SleepTransitionTime
        {
            set
            {
                // Any string or null is accepted; null means unset.
                m_SleepTransitionTime = value;
            }
            get
            {
                return m_SleepTransitionTime;
            }
        }

        #endregion


    }
}
