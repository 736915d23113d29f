/*
 * Stores one text flag for fast browser rendering, with a copy method and a field comparison; the
 * setter accepts any string, not only Y or N.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    /// <summary>
    /// ブラウザレビレンダリング
    /// </summary>
    public class BrowserRapidRender
    {
        private string m_Enable;

        #region 公開メソッド

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public BrowserRapidRender Clone()
        {
            // The clone holds the same immutable string, so later setter calls on either object do
            // not affect the other.
            BrowserRapidRender cloneObj = new BrowserRapidRender();
            cloneObj.Enable = m_Enable;
            return cloneObj;
        }

        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(BrowserRapidRender obj)
        {
            // A null argument gives false; otherwise two null flags count as equal.
            if (obj != null)
            {
                if (m_Enable == null && obj.Enable != null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable != null)
                {
                    // The comparison is ordinal and case sensitive, so "Y" against "y" returns
                    // false.
                    if (!obj.Enable.Equals(m_Enable))
                    {
                        return false;
                    }
                }

                // Only reached when both flags are null or hold identical text.
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        ///  ブラウザレビレンダリング
        ///  （Y：有効、 N：無効）
        /// </summary>
        public string Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }
        #endregion
    }
}
