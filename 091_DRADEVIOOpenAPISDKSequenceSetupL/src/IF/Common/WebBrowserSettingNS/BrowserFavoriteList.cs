/*
 * Keeps an array of BrowserFavoriteDetail items that grows and shrinks by copying. Add and
 * RemoveAt each build a new array filled with clones of the kept elements, so element references
 * taken earlier are no longer part of the list. Clone copies element by element. Equals compares
 * lengths, then elements in order, so the same items in a different order are unequal. ArraySize
 * reports the count as a string.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{

    /// <summary>
    /// ブラウザーお気に入り一覧
    /// </summary>
    public class BrowserFavoriteList
    {
        #region フィールド
        /// <summary>
        /// May be null. Equals treats null differently from an empty array, although ArraySize
        /// reports "0" for both.
        /// </summary>
        private BrowserFavoriteDetail[] m_BrowserFavoriteDetail;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserFavoriteList()
        {
            m_BrowserFavoriteDetail = null;
        }

        /// <summary>
        /// SDK IF Copy
        /// </summary>
        /// <returns>BrowserFavoriteList</returns>
        public BrowserFavoriteList Clone()
        {
            // The new array has the same length. Null slots stay null because only non-null
            // elements are cloned.
            BrowserFavoriteList _clone = new BrowserFavoriteList();

            if (m_BrowserFavoriteDetail != null)
            {
                _clone.BrowserFavoriteDetail = new BrowserFavoriteDetail[m_BrowserFavoriteDetail.Length];
                for (int i = 0; i < m_BrowserFavoriteDetail.Length; i++)
                {
                    if (m_BrowserFavoriteDetail[i] != null)
                    {
                        _clone.BrowserFavoriteDetail[i] = m_BrowserFavoriteDetail[i].Clone();
                    }
                }
            }
            return _clone;
        }

        /// <summary>
        /// 等価比較(引数なし:Object)
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>true:一致 false:不一致</returns>
        public bool Equals(BrowserFavoriteList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // ブラウザーお気に入り詳細
                    if ((m_BrowserFavoriteDetail == null && obj.BrowserFavoriteDetail != null) ||
                        (m_BrowserFavoriteDetail != null && obj.BrowserFavoriteDetail == null))
                    {
                        return false;
                    }
                    if (m_BrowserFavoriteDetail != null && obj.BrowserFavoriteDetail != null)
                    {
                        // 相互に配列数が不一致
                        if (m_BrowserFavoriteDetail.Length != obj.BrowserFavoriteDetail.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_BrowserFavoriteDetail.Length; i++)
                        {
                            if ((m_BrowserFavoriteDetail[i] == null && obj.BrowserFavoriteDetail[i] != null) ||
                                (m_BrowserFavoriteDetail[i] != null && obj.BrowserFavoriteDetail[i] == null))
                            {
                                return false;
                            }
                            if (m_BrowserFavoriteDetail[i] != null && obj.BrowserFavoriteDetail[i] != null && !obj.BrowserFavoriteDetail[i].Equals(m_BrowserFavoriteDetail[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// ブラウザーお気に入り詳細追加
        /// </summary>
        /// <param name="target">追加するブラウザーお気に入り詳細</param>
        /// <returns>処理結果を返します(配列数)</returns>
        public int Add(BrowserFavoriteDetail target)
        {
            // A null list first becomes an empty array, so the first Add on a fresh instance
            // produces a one-element array and returns 0.
            if (m_BrowserFavoriteDetail == null)
            {
                m_BrowserFavoriteDetail = new BrowserFavoriteDetail[0];
            }

            BrowserFavoriteDetail[] _cloneArray = new BrowserFavoriteDetail[m_BrowserFavoriteDetail.Length + 1];

            for (int i = 0; i < m_BrowserFavoriteDetail.Length; i++)
            {
                if (m_BrowserFavoriteDetail[i] != null)
                {
                    // Existing elements are re-cloned and null slots carried over as null, so the
                    // new array shares no element objects with the old one.
                    _cloneArray[i] = m_BrowserFavoriteDetail[i].Clone();
                }
            }
            // The caller's object is cloned, so later changes to target do not reach the list. A
            // null target throws NullReferenceException here, before the array is replaced.
            _cloneArray[m_BrowserFavoriteDetail.Length] = target.Clone();

            m_BrowserFavoriteDetail = _cloneArray;
            // Returns the new element's index, which is the new length minus one: with two
            // existing items, it returns 2.
            return m_BrowserFavoriteDetail.Length - 1;
        }

        /// <summary>
        /// ブラウザーお気に入り詳細削除
        /// </summary>
        /// <param name="target">削除するブラウザーお気に入り詳細のインデックス</param>
        public void RemoveAt(int target)
        {
            if (m_BrowserFavoriteDetail == null)
            {
                return;
            }
            // A null list or an out-of-range index is ignored without error, so RemoveAt alone
            // does not tell the caller whether anything was removed.
            if (target < 0 || target >= m_BrowserFavoriteDetail.Length)
            {
                return;
            }

            // _cnt is the next write slot in the shorter array. Example: with three items and
            // target 1, items 0 and 2 go to slots 0 and 1. Removing the only item leaves an empty
            // array, not null.
            int _cnt = 0;
            BrowserFavoriteDetail[] _cloneArray = new BrowserFavoriteDetail[m_BrowserFavoriteDetail.Length - 1];

            for (int i = 0; i < m_BrowserFavoriteDetail.Length; i++)
            {
                if (target != i)
                {
                    if (m_BrowserFavoriteDetail[i] != null && _cnt < _cloneArray.Length)
                    {
                        _cloneArray[_cnt] = m_BrowserFavoriteDetail[i].Clone();
                    }
                    _cnt++;
                }
            }
            m_BrowserFavoriteDetail = _cloneArray;
        }

        /// <summary>
        /// 配列要素数
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (null == m_BrowserFavoriteDetail)
                {
                    return "0";
                }
                else
                {
                    return m_BrowserFavoriteDetail.Length.ToString();
                }
            }
            // The empty setter makes ArraySize a read/write property, which XmlSerializer needs in
            // order to write it. A value read back is discarded, and the getter always recomputes
            // from the array.
            set { }
        }

        /// <summary>
        /// ブラウザーお気に入り詳細
        /// </summary>
        [XmlElement("BrowserFavoriteDetail")]
        public BrowserFavoriteDetail[] BrowserFavoriteDetail
        {
            // The getter returns the internal array itself, so writes into it through this
            // property change the list directly.
            get { return m_BrowserFavoriteDetail; }
            set { m_BrowserFavoriteDetail = value; }
        }
    }
}
