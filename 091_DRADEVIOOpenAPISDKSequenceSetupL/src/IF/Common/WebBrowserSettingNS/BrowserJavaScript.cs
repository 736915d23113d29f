/*
 * Holds one Enable setting as a string, with a copy method and a value comparison for it; the text
 * is stored and compared without any parsing.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    /// <summary>
    /// Web Browser Scriptの設定の設定を行う
    /// </summary>
    public class BrowserJavaScript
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
        public BrowserJavaScript()
        {
        }

        #endregion

        // ----------------------------------


        #region *** publicメソッド ***
        /// <summary>
        /// インスタンスのコピーを作成し、返します
        /// </summary>
        public BrowserJavaScript Clone()
        {
            BrowserJavaScript clone = new BrowserJavaScript();

            // Sharing the string reference is a full copy, since strings are immutable.
            clone.Enable = this.m_Enable;

            return clone;
        }   

        /// <summary>
        /// インスタンスと引数objを比較し、true/falseを返します
        /// </summary>
        public bool Equals(BrowserJavaScript obj)
        {
            // ----- メンバ変数の比較 -----
            if (obj != null &&
                ((this.m_Enable == null && obj.Enable == null) ||
                 (this.m_Enable != null && obj.Enable != null && obj.Enable.Equals(this.m_Enable))) )
            {
                // Reached when obj is not null and both Enable values are null, or both are set
                // and equal under ordinal, case-sensitive String.Equals.
                return true;
            }

            // A null obj, a single null side or text that differs in any character, such as "1"
            // against "1 ", ends here.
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
