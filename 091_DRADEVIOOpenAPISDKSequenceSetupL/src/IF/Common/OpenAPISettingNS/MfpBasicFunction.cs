/*
 * Holds a string enable flag for a basic MFP function and lets it be copied and compared. Clone
 * creates a new instance carrying the same flag, and Equals treats two null flags as equal, a null
 * against a value as unequal, and otherwise compares the strings ordinally; a null argument
 * returns false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS
{
    /// <summary>
    /// MFP基本機能
    /// </summary>
    public class MfpBasicFunction
    {
        #region メソッド
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MfpBasicFunction()
        {
        }
        #endregion /コンストラクタ
        #endregion /メソッド
        #region オーバーライドメソッド
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns></returns>
        public MfpBasicFunction Clone()
        {
            MfpBasicFunction obj = new MfpBasicFunction();

            // The flag is not validated or parsed here, so whatever text was set, including null,
            // appears on the copy.
            obj.Enable = this.m_Enable;

            return obj;
        }
        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(MfpBasicFunction obj)
        {
            if (obj != null)
            {
                if ((this.m_Enable == null) && (obj.Enable != null))
                {
                    return false;
                }
                if (this.m_Enable != null)
                {
                    if (obj.Enable == null)
                    {
                        return false;
                    }
                    // Exact text comparison: "1" and "01" are different values here even if a
                    // reader would treat them alike.
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }

                return true;
            }

            // Returned only when the argument itself is null.
            return false;
        }
        #endregion /オーバーライドメソッド

        #region プロパティ
        
        /// <summary>
        /// 使用可否フラグ
        /// </summary>
        public String Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }

        #endregion /プロパティ

        #region メンバ変数
        /// <summary>
        /// 使用可否フラグ
        /// </summary>
        private String m_Enable;

        #endregion /メンバ変数
    }
}
