/*
 * Keeps a single GroupNo value as a string, with a copy method and a comparison that treats two
 * nulls as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS
{
    public class SetupInfo
    {
        #region *** privateメンバ変数 ***

        /// <summary>
        /// GroupNo
        /// </summary>
        private string m_GroupNo;
        #endregion
        #region *** コンストラクタ、デストラクタ ***

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetupInfo()
        {
        }

        #endregion

        // ----------------------------------

        #region *** publicメソッド ***

        /// <summary>
        /// インスタンスのコピーを作成し、返します
        /// </summary>
        public SetupInfo Clone()
        {
            SetupInfo clone = new SetupInfo();

            // Strings are immutable, so copying the reference gives an independent clone.
            clone.GroupNo = this.m_GroupNo;

            return clone;
        }

        /// <summary>
        /// インスタンスと引数objを比較し、true/falseを返します
        /// </summary>
        public bool Equals(SetupInfo obj)
        {
            // ----- メンバ変数の比較 -----
            if (obj != null &&
                  ((this.m_GroupNo == null && obj.GroupNo == null) ||
                  (this.m_GroupNo != null && obj.GroupNo != null && obj.GroupNo.Equals(this.m_GroupNo)))
                  )
            {
                // Reached when obj is not null and both GroupNo values are null or equal under
                // ordinal String.Equals; "01" and "1" do not match because the numbers are
                // compared as text.
                return true;
            }

            // A null obj also returns false rather than throwing.
            return false;
        }

        #endregion
        #region *** Accessor ***
        /// <summary>
        /// GroupNoプロパティ
        /// </summary>
        public String GroupNo
        {
            set { m_GroupNo = value; }
            get { return m_GroupNo; }
        }

        #endregion
    }
}
