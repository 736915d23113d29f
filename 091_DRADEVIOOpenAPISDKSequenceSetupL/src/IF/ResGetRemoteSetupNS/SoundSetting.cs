/*
 * Wraps a single on/off setting, Enable, held as text, with a copy and a comparison. Clone copies
 * the string reference. Equals treats two nulls as equal, a null on one side as unequal, and
 * otherwise compares the text ordinally, so "true" and "True" differ. A null argument always
 * returns false.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    #region 構造体
    /// <summary>
    /// オンラインハードウェアキーボードのポップアップ音良否
    /// </summary>
    public class SoundSetting
    {
        private string m_Enable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SoundSetting()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>SoundSettingインスタンス</returns>
        public SoundSetting Clone()
        {
            SoundSetting cloneObj = new SoundSetting();
            cloneObj.Enable = m_Enable;
            return cloneObj;
        }

        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元SoundSettingインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(SoundSetting obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Only one side being null counts as a mismatch. Two nulls skip the content check
                // and compare equal.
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
            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// Enable
        /// 有効/無効設定
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

    }
    #endregion 構造体
}
