/*
 * Holds two text values, Enable and BonjourName, with a copy method and a typed field-by-field
 * comparison. Clone copies both references into a new instance, and Equals checks Enable and then
 * BonjourName, letting null match only null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BonjourSettingNS
{
    #region 構造体
    /// <summary>
    /// BONJOUR設定
    /// </summary>
    public class BonjourSetting
    {
        private string m_Enable;
        private string m_BonjourName;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BonjourSetting()
        {
        }
        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>BonjourSettingインスタンス</returns>
        public BonjourSetting Clone()
        {
            BonjourSetting cloneObj = new BonjourSetting();
            // Both members are immutable strings, so sharing the references gives an independent
            // copy.
            cloneObj.Enable = m_Enable;
            cloneObj.BonjourName = m_BonjourName;
            return cloneObj;
        }
        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元BonjourSettingインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(BonjourSetting obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Returns false when exactly one side has Enable set; two nulls fall through to
                // the name check.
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

                if (this.m_BonjourName == null
                    && obj.BonjourName != null
                    || this.m_BonjourName != null
                    && obj.BonjourName == null)
                {
                    return false;
                }
                // Ordinal and case-sensitive, so names that differ only in letter case are
                // reported unequal.
                if (this.m_BonjourName != null
                    && obj.BonjourName != null
                    && !obj.BonjourName.Equals(this.m_BonjourName))
                {
                    return false;
                }
                return true;
            }
            // A null argument yields false; as an overload of Equals, this is not what == or
            // hash-based collections call.
            return false;
        }
        /// <summary>
        /// Enable
        /// 有効/無効を設定
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        /// <summary>
        /// BonjourName
        /// ユーザーがコンピューターから認識するデバイス名「Bonjourサービス名」
        /// </summary>
        public string BonjourName
        {
            // The name is stored as given; nothing here checks its length or characters.
            get { return m_BonjourName; }
            set { m_BonjourName = value; }
        }
    }
    #endregion 構造体
}
