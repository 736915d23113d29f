/*
 * Wraps a single text Enable value: Clone copies it into a new instance, and Equals returns true
 * only for a non-null argument whose value is also null or ordinally equal.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateVerificationLevelSettingNS
{
    #region 構造体
    /// <summary>
    /// 証明書チェーンの検証
    /// </summary>
    public class Chain
    {
        private string m_Enable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Chain()
        {
        }
        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>Chainインスタンス</returns>
        public Chain Clone()
        {
            Chain cloneObj = new Chain();
            cloneObj.Enable = m_Enable;
            return cloneObj;
        }
        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元Chainインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(Chain obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Both-null passes; a single null returns false before String.Equals could be
                // called on it.
                if (this.m_Enable == null
                    && obj.Enable != null
                    || this.m_Enable != null
                    && obj.Enable == null)
                {
                    return false;
                }
                if (this.m_Enable != null
                    && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                return true;
            }
            // Overloads rather than overrides object.Equals, so == still compares references.
            return false;
        }
        /// <summary>
        /// Enable
        /// 有効/無効を設定
        /// </summary>
        public string Enable
        {
            // Plain pass-through; nothing restricts Enable to particular values.
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
    #endregion 構造体
}
