/*
 * Carries a pair of string values, Stamp and PID, with copy and value-comparison methods. Both
 * methods read the private fields and write or compare through the public properties, and the two
 * values are independent of each other; nothing checks their contents or format.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// Stamp情報とPID情報を設定する
    /// </summary>
    public class LegicSetting
    {
        #region *** privateメンバ変数 ***

        /// <summary>
        /// Stamp情報
        /// </summary>
        private string m_Stamp;

        /// <summary>
        /// PID情報
        /// </summary>
        private string m_PID;

        #endregion

        // ----------------------------------

        #region *** コンストラクタ、デストラクタ ***

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LegicSetting()
        {
        }

        #endregion

        // ----------------------------------


        #region *** publicメソッド ***
        /// <summary>
        /// インスタンスのコピーを作成し、返します
        /// </summary>
        public LegicSetting Clone()
        {
            LegicSetting clone = new LegicSetting();

            // Strings are immutable, so copying the references is enough: setting Stamp or PID on
            // the clone later leaves this instance unchanged.
            clone.Stamp = this.m_Stamp;
            clone.PID = this.m_PID;

            return clone;
        }     

        /// <summary>
        /// インスタンスと引数objを比較し、true/falseを返します
        /// </summary>
        public bool Equals(LegicSetting obj)
        {
            // ----- メンバ変数の比較 -----
            if (obj != null &&
                ((this.m_Stamp == null && obj.Stamp == null) ||
                 (this.m_Stamp != null && obj.Stamp != null && obj.Stamp.Equals(this.m_Stamp))) &&
                ((this.m_PID == null && obj.PID == null) ||
                 (this.m_PID != null && obj.PID != null && obj.PID.Equals(this.m_PID))))
            {
                // Both fields must match, each under the same rule: null equals only null, and
                // non-null values compare with ordinal, case-sensitive String.Equals; one
                // mismatched field, or a null obj, falls through to false.
                return true;
            }

            return false;
        }
        #endregion

        #region *** Accessor ***

        /// <summary>
        /// Stampプロパティ
        /// </summary>
        public String Stamp
        {
            set { m_Stamp = value; }
            get { return m_Stamp; }
        }

        /// <summary>
        /// PIDプロパティ
        /// </summary>
        public String PID
        {
            set { m_PID = value; }
            get { return m_PID; }
        }

        #endregion
    }
}
