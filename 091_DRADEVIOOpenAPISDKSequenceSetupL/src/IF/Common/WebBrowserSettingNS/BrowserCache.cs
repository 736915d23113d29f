/*
 * Holds three browser cache switches as string codes, with a copy method and a null-aware
 * comparison of all three fields. Equals checks Enable, DeleteTiming and Delete in that order and
 * returns false at the first difference. Two nulls count as equal.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{

    /// <summary>
    /// ブラウザー用キャッシュ情報
    /// </summary>
    public class BrowserCache
    {
        #region フィールド
        /// <summary>
        /// The setters store any string, including null, without checking it against the codes
        /// listed on the properties.
        /// </summary>
        private string m_Enable;

        private string m_DeleteTiming;

        private string m_Delete;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserCache()
        {
            // 処理なし
        }

        /// <summary>
        /// SDK IF Copy
        /// </summary>
        /// <returns>BrowserCache</returns>
        public BrowserCache Clone()
        {
            // All the fields are strings, so copying the references gives a fully independent
            // clone.
            BrowserCache _clone = new BrowserCache();

            _clone.Enable = m_Enable;

            _clone.DeleteTiming = m_DeleteTiming;

            _clone.Delete = m_Delete;

            return _clone;
        }

        /// <summary>
        /// 等価比較(引数なし:Object)
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>true:一致 false:不一致</returns>
        public bool Equals(BrowserCache obj)
        {
            // A null argument is never equal. Because this is an overload, it runs only when the
            // argument's static type is BrowserCache.
            if (obj != null)
            {
                // ブラウザー用キャッシュの利用・不利用
                if ((m_Enable == null && obj.Enable != null) ||
                    (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                // The comparison is ordinal text, so "0" and " 0" differ.
                if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable))
                {
                    return false;
                }

                // ブラウザー用キャッシュを削除するタイミング
                if ((m_DeleteTiming == null && obj.DeleteTiming != null) ||
                    (m_DeleteTiming != null && obj.DeleteTiming == null))
                {
                    return false;
                }
                if (m_DeleteTiming != null && obj.DeleteTiming != null && !obj.DeleteTiming.Equals(m_DeleteTiming))
                {
                    return false;
                }

                // ブラウザー用キャッシュを今すぐ消す
                if ((m_Delete == null && obj.Delete != null) ||
                    (m_Delete != null && obj.Delete == null))
                {
                    return false;
                }
                if (m_Delete != null && obj.Delete != null && !obj.Delete.Equals(m_Delete))
                {
                    return false;
                }
                // Reached only when each of the three pairs is either both null or equal text.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ブラウザー用キャッシュの利用・不利用
        ///  0: 不可、1: 可 ※通常不可(0)とする
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// ブラウザー用キャッシュを削除するタイミング
        ///  0: 不可、1: 可 ※不可(0)固定、変更不可
        /// </summary>
        public string DeleteTiming
        {
            get { return m_DeleteTiming; }
            set { m_DeleteTiming = value; }
        }

        /// <summary>
        /// ブラウザー用キャッシュを今すぐ消す
        ///  0: 不可、1: 可 ※通常不可(0)とする
        /// </summary>
        public string Delete
        {
            get { return m_Delete; }
            set { m_Delete = value; }
        }
    }
}
