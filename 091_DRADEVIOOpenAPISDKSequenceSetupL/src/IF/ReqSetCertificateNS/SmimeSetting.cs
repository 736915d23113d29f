/*
 * Stores one Enable value as a string and offers a copy and a field-by-field comparison; no value
 * is checked or converted.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS
{
    /// <summary>
    /// S/MIME証明書の情報を設定する
    /// </summary>
    public class SmimeSetting
    {
        #region *** privateメンバ変数 ***

        /// <summary>
        /// Enable
        /// </summary>
        private string m_Enable;

        #endregion

        // ----------------------------------

        #region *** コンストラクタ、デストラクタ ***

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SmimeSetting()
        {
        }

        #endregion

        // ----------------------------------


        #region *** publicメソッド ***
        /// <summary>
        /// インスタンスのコピーを作成し、返します
        /// </summary>
        public SmimeSetting Clone()
        {
            SmimeSetting clone = new SmimeSetting();

            // Copying the reference is enough because strings are immutable; the clone and this
            // instance never see each other's later changes.
            clone.Enable = this.m_Enable;

            return clone;
        }   

        /// <summary>
        /// インスタンスと引数objを比較し、true/falseを返します
        /// </summary>
        public bool Equals(SmimeSetting obj)
        {
            // ----- メンバ変数の比較 -----
            if (obj != null &&
                ((this.m_Enable == null && obj.Enable == null) ||
                 (this.m_Enable != null && obj.Enable != null && obj.Enable.Equals(this.m_Enable))) )
            {
                // Two null Enable values count as equal, so two fresh instances compare true.
                return true;
            }

            // False for a null obj, for exactly one null value, or for strings that differ under
            // ordinal comparison, so "On" and "on" do not match.
            return false;
        }
        #endregion

        #region *** Accessor ***
        /// <summary>
        /// Enableプロパティ
        /// </summary>
        public String Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }
        #endregion

    }
}
