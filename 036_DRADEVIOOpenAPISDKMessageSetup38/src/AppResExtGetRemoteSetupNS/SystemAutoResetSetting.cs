/*
 * Holds a response's system auto reset setting: a priority function ID and its value as strings,
 * plus an optional application key allocation and an optional AutoReset of this namespace. Clone
 * copies the two strings by reference and fills each nested part from that part's own Clone when
 * it is present. Equals walks the four members in declaration order and stops at the first
 * difference. For every member, null on both sides counts as a match.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// システムの自動リセットの設定
    /// <para>Case: 常時</para>
    /// </summary>
    public class SystemAutoResetSetting
    {
        /// <summary>
        /// 優先で設定される機能の機能ID
        /// </summary>
        private string m_PriorityFunction;
        /// <summary>
        /// 優先で設定される機能のパスワード
        /// </summary>
        private string m_PriorityFunctionValue;
        /// <summary>
        /// アプリケーションキー割当設定
        /// </summary>
        private ApplicationKeyAllocation m_ApplicationKeyAllocation;
        /// <summary>
        /// 自動リセットの設定
        /// </summary>
        private AutoReset m_AutoReset;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public SystemAutoResetSetting()
        {
            // Only the nested parts are set here; the two strings are also null because reference
            // fields default to null. Clone relies on this and leaves absent nested parts
            // untouched.
            m_ApplicationKeyAllocation = null;
            m_AutoReset = null;
        }

        /// <summary>
        /// SystemAutoResetSettingインスタンスの内容と等しいSystemAutoResetSettingインスタンスを作成します。
        /// </summary>
        /// <returns>SystemAutoResetSettingオブジェクト</returns>
        public SystemAutoResetSetting Clone()
        {
            SystemAutoResetSetting systemAutoResetSetting = new SystemAutoResetSetting();
            // The strings are immutable, so sharing references with the source is enough.
            // PriorityFunctionValue is copied as plain text, like any other string.
            systemAutoResetSetting.PriorityFunction = this.m_PriorityFunction;
            systemAutoResetSetting.PriorityFunctionValue = this.m_PriorityFunctionValue;
            // Nested parts are cloned only when present, so a null part in the source is null in
            // the copy.
            if (null != this.m_ApplicationKeyAllocation)
            {
                systemAutoResetSetting.ApplicationKeyAllocation = this.m_ApplicationKeyAllocation.Clone();
            }
            if (null != this.m_AutoReset)
            {
                // Calls the Clone of AutoReset in this namespace, which copies its Enable and Time
                // strings into a new AutoReset.
                systemAutoResetSetting.AutoReset = this.m_AutoReset.Clone();
            }
            return systemAutoResetSetting;
        }

        /// <summary>
        /// 指定したSystemAutoResetSettingインスタンスの内容と現在のSystemAutoResetSettingインスタンスが等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">SystemAutoResetSettingオブジェクト</param>
        /// <returns>等しい場合はtrue、等しくない場合はfalseを返します。</returns>
        public bool Equals(SystemAutoResetSetting obj)
        {
            // A null argument returns false. Order of checks: PriorityFunction,
            // PriorityFunctionValue, ApplicationKeyAllocation, AutoReset.
            if (null != obj)
            {
                // Exactly one side null means unequal. Both null skips the value check and moves
                // to the next member.
                if ((null == this.m_PriorityFunction && null != obj.PriorityFunction)
                     || (null != this.m_PriorityFunction && null == obj.PriorityFunction))
                {
                    return false;
                }
                if (null != this.m_PriorityFunction && null != obj.PriorityFunction)
                {
                    // String Equals is ordinal and case-sensitive, so IDs that differ only in
                    // letter case compare as different.
                    if (!obj.PriorityFunction.Equals(this.m_PriorityFunction))
                    {
                        return false;
                    }
                }
                if ((null == this.m_PriorityFunctionValue && null != obj.PriorityFunctionValue)
                     || (null != this.m_PriorityFunctionValue && null == obj.PriorityFunctionValue))
                {
                    return false;
                }
                if (null != this.m_PriorityFunctionValue && null != obj.PriorityFunctionValue)
                {
                    if (!obj.PriorityFunctionValue.Equals(this.m_PriorityFunctionValue))
                    {
                        return false;
                    }
                }
                // Example: both strings match, but this ApplicationKeyAllocation is null while
                // obj's is set. This returns false, and AutoReset is never compared.
                if ((null == this.m_ApplicationKeyAllocation && null != obj.ApplicationKeyAllocation)
                     || (null != this.m_ApplicationKeyAllocation && null == obj.ApplicationKeyAllocation))
                {
                    return false;
                }
                if (null != this.m_ApplicationKeyAllocation && null != obj.ApplicationKeyAllocation)
                {
                    // Uses ApplicationKeyAllocation's own Equals, called on the argument's value.
                    if (!obj.ApplicationKeyAllocation.Equals(this.m_ApplicationKeyAllocation))
                    {
                        return false;
                    }
                }
                if ((null == this.m_AutoReset && null != obj.AutoReset)
                     || (null != this.m_AutoReset && null == obj.AutoReset))
                {
                    return false;
                }
                if (null != this.m_AutoReset && null != obj.AutoReset)
                {
                    // AutoReset.Equals compares Enable, then Time, as strings.
                    if (!obj.AutoReset.Equals(this.m_AutoReset))
                    {
                        return false;
                    }
                }
                // Reached only when all four members matched.
                return true;
            }
            return false;
        }

        #region properties for corresponding xml

        /// <summary>
        /// <para>優先で設定される機能の機能ID</para>
        /// </summary>
        public string PriorityFunction
        {
            set
            {
                // Setters store values as given with no check; null means the member is absent.
                m_PriorityFunction = value;
            }
            get
            {
                return m_PriorityFunction;
            }
        }

        /// <summary>
        /// <para>優先で設定される機能のパスワード</para>
        /// </summary>
        public string PriorityFunctionValue
        {
            set
            {
                m_PriorityFunctionValue = value;
            }
            get
            {
                return m_PriorityFunctionValue;
            }
        }

        /// <summary>
        /// <para>アプリケーションキー割当設定</para>
        /// </summary>
        public ApplicationKeyAllocation ApplicationKeyAllocation
        {
            set
            {
                // The reference is stored, not copied. Later changes to the assigned object show
                // through this instance until Clone is used.
                m_ApplicationKeyAllocation = value;
            }
            get
            {
                return m_ApplicationKeyAllocation;
            }
        }

        /// <summary>
        /// <para>自動リセットの設定</para>
        /// </summary>
        public AutoReset AutoReset
        {
            set
            {
                m_AutoReset = value;
            }
            get
            {
                return m_AutoReset;
            }
        }

        #endregion


    }
}
