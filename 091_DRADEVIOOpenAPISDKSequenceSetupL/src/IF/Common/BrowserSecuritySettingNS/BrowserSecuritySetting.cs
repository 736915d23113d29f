/*
 * Holds one optional string setting, BrowserSettingOpenUser, as a mutable value object with a
 * property, a copy method and a value comparison. Clone and Equals both work straight off the
 * private field, and the property is the only way callers read or change it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSecuritySettingNS
{
    /// <summary>
    /// BrowserSecuritySetting
    /// </summary>
    public class BrowserSecuritySetting  
    {
        #region *** privateメンバ変数 ***
        /// <summary>
        /// BrowserSettingOpenUser
        /// </summary>
        private string m_BrowserSettingOpenUser;

        #endregion

        // ----------------------------------

        #region *** コンストラクタ、デストラクタ ***

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserSecuritySetting()
        {
        }

        #endregion

        // ----------------------------------


        #region *** publicメソッド ***
        /// <summary>
        /// インスタンスのコピーを作成し、返します
        /// </summary>
        public BrowserSecuritySetting Clone()
        {
            BrowserSecuritySetting clone = new BrowserSecuritySetting();

            // Strings are immutable, so sharing the reference gives a copy that no later change to
            // this instance can affect.
            clone.BrowserSettingOpenUser = this.m_BrowserSettingOpenUser;

            return clone;
        }      
      
        /// <summary>
        /// インスタンスと引数objを比較し、true/falseを返します
        /// </summary>
        public bool Equals(BrowserSecuritySetting obj)
        {
            // ----- メンバ変数の比較 -----
             if (obj != null &&
                  ((this.m_BrowserSettingOpenUser == null && obj.BrowserSettingOpenUser == null) ||
                  (this.m_BrowserSettingOpenUser != null && obj.BrowserSettingOpenUser != null && obj.BrowserSettingOpenUser.Equals(this.m_BrowserSettingOpenUser)))
                  )
            {
                return true;
            }

            // Reached when obj is null, when exactly one side is null, or when both strings differ
            // under String.Equals, which is ordinal and case-sensitive; for example "a" against
            // "A" returns false, while two nulls return true.
            return false;
        }
        
        #endregion

        #region *** Accessor ***

        /// <summary>
        /// BrowserSettingOpenUserプロパティ
        /// </summary>
        public String BrowserSettingOpenUser
        {
            set { m_BrowserSettingOpenUser = value; }
            get { return m_BrowserSettingOpenUser; }
        }
        #endregion
    }
}
