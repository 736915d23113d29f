/*
 * Pairs a No string with an IdentificationCode string. Clone copies both into a new instance, and
 * the Equals overload compares No and then IdentificationCode, stopping at the first difference.
 * Neither value is parsed, so both are compared as plain text.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// データクラス：識別データ
    /// </summary>
    public class IdentificationData
    {

        /// <summary>
        /// Kept as a string, so "1" and "01" are different No values.
        /// </summary>
        private string m_No;

        /// <summary>
        /// ｎｏ
        /// 設定値
        /// </summary>
        public string No
        {
            set { m_No = value; }
            get { return m_No; }
        }

        private string m_IdentificationCode;

        /// <summary>
        /// ｎｏに対する識別コード
        /// 設定値
        /// </summary>
        public string IdentificationCode
        {
            set { m_IdentificationCode = value; }
            get { return m_IdentificationCode; }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IdentificationData() { }

		/// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public IdentificationData Clone()
        {
            IdentificationData ret = new IdentificationData();
             
            // Both fields are strings, so copying references gives an equivalent, independent
            // copy.
            ret.No = this.m_No;
             
            ret.IdentificationCode = this.m_IdentificationCode;
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(IdentificationData obj)
        {
            if (obj != null)
            {

                //No
                if (this.m_No == null && obj.No != null || this.m_No != null && obj.No == null)
                {
                    // A null No against a set one means unequal.
                    return false;
                }
                if (this.m_No != null && obj.No != null && !obj.No.Equals(this.m_No))
                {
                    return false;
                }



                //IdentificationCode
                if (this.m_IdentificationCode == null && obj.IdentificationCode != null || this.m_IdentificationCode != null && obj.IdentificationCode == null)
                {
                    // IdentificationCode is only checked once No has matched.
                    return false;
                }
                if (this.m_IdentificationCode != null && obj.IdentificationCode != null && !obj.IdentificationCode.Equals(this.m_IdentificationCode))
                {
                    return false;
                }


                // Example: ("1","A") and ("1","A") end here with true; ("1","A") and ("1","a")
                // stop earlier because the comparison is case-sensitive.
                return true;
            }
            // A null argument is never equal.
            return false;
        }
    }
}
