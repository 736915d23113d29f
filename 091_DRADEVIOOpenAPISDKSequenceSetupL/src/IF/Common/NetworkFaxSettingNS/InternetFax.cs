/*
 * Carries one text Enable value: Clone copies it into a new object, and Equals reports true only
 * for a non-null argument whose value matches, with two nulls counting as a match.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS
{
    #region 構造体
    /// <summary>
    /// インターネットFAX設定
    /// </summary>
    public class InternetFax
    {
        private string m_Enable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InternetFax()
        {
        }
        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>InternetFaxインスタンス</returns>
        public InternetFax Clone()
        {
            InternetFax cloneObj = new InternetFax();
            cloneObj.Enable = m_Enable;
            return cloneObj;
        }
        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元InternetFaxインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(InternetFax obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Catches the case where exactly one side is null, so the following String.Equals
                // never runs on null.
                if (this.m_Enable == null
                    && obj.Enable != null
                    || this.m_Enable != null
                    && obj.Enable == null)
                {
                    return false;
                }
                // Ordinal, case-sensitive: "true" and "True" do not match.
                if (this.m_Enable != null
                    && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                return true;
            }
            // A null argument gives false. Not an override, so object.Equals and == keep reference
            // semantics.
            return false;
        }
        /// <summary>
        /// Enable
        /// 有効/無効を設定
        /// </summary>
        public string Enable
        {
            // Stores and returns the value unchanged, with no validation.
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
    #endregion 構造体
}
