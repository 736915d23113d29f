/*
 * Holds two string values for entering sleep, a permit flag and a delay. Clone makes a copy and
 * Equals compares field by field. The values are kept as text exactly as set.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS
{
    /// <summary>
    /// Sleep設定
    /// </summary>
    public class SleepSetting
    {
        #region フィールド

        /// <summary>
        /// Neither field is converted or range-checked here, so values outside the ranges named in
        /// the property comments are stored unchanged.
        /// </summary>
        private string m_SleepTransition;

        private string m_SleepTransitionTime;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SleepSetting()
        {
            // 処理なし
        }

        /// <summary>
        /// SDK IF Copy
        /// </summary>
        /// <returns>SleepSetting</returns>
        public SleepSetting Clone()
        {
            // Both fields are strings, so copying the references gives a clone whose later
            // reassignments do not touch the original.
            SleepSetting _clone = new SleepSetting();

            _clone.SleepTransition = m_SleepTransition;

            _clone.SleepTransitionTime = m_SleepTransitionTime;

            return _clone;
        }

        /// <summary>
        /// 等価比較(引数なし:Object)
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>true:一致 false:不一致</returns>
        public bool Equals(SleepSetting obj)
        {
            // A null argument returns false. For each field, two nulls pass and a null on one side
            // only fails.
            if (obj != null)
            {
                // Sleep遷移許可
                if ((m_SleepTransition == null && obj.SleepTransition != null) ||
                    (m_SleepTransition != null && obj.SleepTransition == null))
                {
                    return false;
                }
                if (m_SleepTransition != null && obj.SleepTransition != null && !obj.SleepTransition.Equals(m_SleepTransition))
                {
                    return false;
                }

                // Sleepに遷移する時間
                if ((m_SleepTransitionTime == null && obj.SleepTransitionTime != null) ||
                    (m_SleepTransitionTime != null && obj.SleepTransitionTime == null))
                {
                    return false;
                }
                // Compared as text with ordinal string.Equals, so "30" and "030" count as
                // different even though both would parse to 30.
                if (m_SleepTransitionTime != null && obj.SleepTransitionTime != null && !obj.SleepTransitionTime.Equals(m_SleepTransitionTime))
                {
                    return false;
                }
                // Reached only after both fields matched or were both null.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sleep遷移許可
        ///  0: 無効、1: 有効
        /// </summary>
        public string SleepTransition
        {
            get { return m_SleepTransition; }
            set { m_SleepTransition = value; }
        }

        /// <summary>
        /// Sleepに遷移する時間
        ///  1～240(1分～240分)
        /// </summary>
        public string SleepTransitionTime
        {
            get { return m_SleepTransitionTime; }
            set { m_SleepTransitionTime = value; }
        }
    }

}
