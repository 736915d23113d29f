/*
 * Holds the browser animation setting as a single Enable string; Clone makes a separate instance
 * with the same string, and Equals compares Enable values with null handled explicitly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    /// <summary>
    /// ブラウザアニメーション設定
    /// </summary>
    public class BrowserAnimation
    {
        private string m_Enable;
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public BrowserAnimation()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public BrowserAnimation Clone()
        {
            BrowserAnimation clone = new BrowserAnimation();
            // Strings are immutable, so sharing the reference cannot let the copy and the source
            // affect each other.
            clone.Enable = this.m_Enable;
            return clone;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">比較元オブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(BrowserAnimation obj)
        {
            // Returns false for a null argument and for Enable values where only one side is null;
            // two nulls are equal.
            if (null != obj)
            {
                //  m_Enable : null(true) obj.Enable : !null(false)
                //  m_Enable : !null(true) obj.Enable : null(false)
                if ((null == m_Enable && null != obj.Enable) ||
                    (null != m_Enable && null == obj.Enable))
                {
                    return false;
                }
                //  m_Enable : null(true) obj.Enable : null(true)
                //  m_Enable : !null(true) obj.Enable : !null(true)
                else
                {
                    if (null != m_Enable && null != obj.Enable)
                    {
                        // With both sides non-null this is an ordinal, case-sensitive string
                        // comparison, so "true" and "True" would not match.
                        if (!obj.Enable.Equals(m_Enable))
                        {
                            return false;
                        }
                    }

                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// ブラウザアニメーションデータにアクセス
        /// </summary>
        public string Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                // No validation is done; any string, including null, is accepted.
                m_Enable = value;
            }
        }
    }
}
