/*
 * Holds a single Mopria print setting as a string in Enable, with Clone producing a separate
 * instance and Equals comparing the string values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MopriaSettingNS
{
    /// <summary>
    /// Mopria印刷設定
    /// </summary>
    public class MopriaSetting
    {
        private string m_Enable;
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public MopriaSetting()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public MopriaSetting Clone()
        {
            MopriaSetting clone = new MopriaSetting();
            // Copying the string reference is enough because .NET strings are immutable; a null
            // Enable stays null in the copy.
            clone.Enable = this.m_Enable;
            return clone;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">比較元オブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(MopriaSetting obj)
        {
            // A null argument returns false; two null Enable values count as equal, and a null
            // against a non-null does not.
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
                        // Both values are non-null here, so this is string.Equals, an ordinal
                        // case-sensitive test: "1" matches "1", while "ON" and "on" differ.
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
        /// Mopria印刷設定にアクセス
        /// </summary>
        public string Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                // Any string, null or empty included, is stored without checks.
                m_Enable = value;
            }
        }
    }
}
