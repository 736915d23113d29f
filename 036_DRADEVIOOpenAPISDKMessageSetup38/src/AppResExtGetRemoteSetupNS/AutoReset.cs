/*
 * Holds the auto reset setting returned in a get-remote-setup response: an enable flag and a time,
 * both kept as strings that are null until set. This type is separate from any AutoReset in other
 * namespaces, so its Equals accepts only instances of this namespace's type. Clone copies both
 * strings into a new instance, and Equals compares them in order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// 自動リセットの設定
    /// <para>Case: 常時</para>
    /// </summary>
    public class AutoReset
    {
        /// <summary>
        /// 自動リセット機能の有効/無効
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// 自動リセット時間
        /// </summary>
        private string m_Time;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public AutoReset()
        {
        }

        /// <summary>
        /// AutoResetインスタンスの内容と等しいAutoResetインスタンスを作成します。
        /// </summary>
        /// <returns>AutoResetオブジェクト</returns>
        public AutoReset Clone()
        {
            // Copying the string references is enough, since strings cannot be changed after
            // creation.
            AutoReset autoReset = new AutoReset();
            autoReset.Enable = this.m_Enable;
            autoReset.Time = this.m_Time;
            return autoReset;
        }

        /// <summary>
        /// 指定したAutoResetインスタンスの内容と現在のAutoResetインスタンスが等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">AutoResetオブジェクト</param>
        /// <returns>等しい場合はtrue、等しくない場合はfalseを返します。</returns>
        public bool Equals(AutoReset obj)
        {
            // Returns false for a null argument. Otherwise it checks Enable and then Time,
            // returning on the first difference.
            if (null != obj)
            {
                // Unequal when exactly one side is null. Two nulls count as equal, and the check
                // continues with Time.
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
                if ((null == this.m_Time && null != obj.Time)
                     || (null != this.m_Time && null == obj.Time))
                {
                    return false;
                }
                if (null != this.m_Time && null != obj.Time)
                {
                    // Ordinal, case-sensitive text comparison. Example: "10" against "10 " returns
                    // false because of the trailing space.
                    if (!obj.Time.Equals(this.m_Time))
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
        /// <para>自動リセット機能の有効/無効</para>
        /// </summary>
        public string Enable
        {
            set
            {
                // Stored unchanged with no validation; null is allowed and means unset.
                m_Enable = value;
            }
            get
            {
                return m_Enable;
            }
        }

        /// <summary>
        /// <para>自動リセット時間</para>
        /// </summary>
        public string Time
        {
            set
            {
                m_Time = value;
            }
            get
            {
                return m_Time;
            }
        }

        #endregion


    }
}
