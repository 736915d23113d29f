/*
 * Wraps a single Enable value, stored as a string rather than a bool, with a copy method and a
 * value comparison; any text, including null, is accepted as is.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateVerificationLevelSettingNS
{
    /// <summary>
    /// 有効期限
    /// </summary>
    public class ExpirationDate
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
        public ExpirationDate()
        {
        }

        #endregion

        // ----------------------------------

        #region *** publicメソッド ***
        /// <summary>
        /// インスタンスのコピーを作成し、返します
        /// </summary>
        public ExpirationDate Clone()
        {
            ExpirationDate clone = new ExpirationDate();

            // The string reference is shared, which is enough because strings cannot be changed in
            // place.
            clone.Enable = this.m_Enable;

            return clone;
        }

        /// <summary>
        /// インスタンスと引数objを比較し、true/falseを返します
        /// </summary>
        public bool Equals(ExpirationDate obj)
        {
            // ----- メンバ変数の比較 -----
            if (obj != null &&
                    ((this.m_Enable == null && obj.Enable == null) ||
                     (this.m_Enable != null && obj.Enable != null && obj.Enable.Equals(this.m_Enable))))
            {
                return true;
            }

            // False when obj is null, when only one Enable is null, or when both are set but
            // differ ordinally; "true" against "True" counts as different.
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
