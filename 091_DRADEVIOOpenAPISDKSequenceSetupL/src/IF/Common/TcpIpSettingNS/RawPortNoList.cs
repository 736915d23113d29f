/*
 * Keeps an array of RawPortNo entries that serializes as repeated RawPortNo XML elements. The
 * array starts null. Add and RemoveAt each build a new array one element longer or shorter and
 * clone every kept entry into it. Clone deep-copies element by element, Equals compares the length
 * and then each position, and ArraySize reports the current length as text.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpIpSettingNS
{
    #region 構造体
    /// <summary>
    /// rawポート指定一覧
    /// 配列
    /// </summary>
    public class RawPortNoList
    {
        private RawPortNo[] m_RawPortNo;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RawPortNoList()
        {
            m_RawPortNo = null;
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>RawPortNoListインスタンス</returns>
        public RawPortNoList Clone()
        {
            RawPortNoList cloneObj = new RawPortNoList();
            // A null array stays null in the copy instead of becoming empty, and null slots keep
            // their positions as nulls.
            if (m_RawPortNo != null)
            {
                cloneObj.RawPortNo = new RawPortNo[m_RawPortNo.Length];
                for (int i = 0; i < m_RawPortNo.Length; i++)
                {
                    if (m_RawPortNo[i] != null)
                    {
                        cloneObj.RawPortNo[i] = m_RawPortNo[i].Clone();
                    }
                }
            }
            return cloneObj;
        }

        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元RawPortNoListインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(RawPortNoList obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                if (obj != null)
                {

                    if(this.m_RawPortNo == null
                        && obj.RawPortNo != null
                        || this.m_RawPortNo != null
                        && obj.RawPortNo == null)
                    {
                        return false;
                    }
                    if (this.m_RawPortNo != null
                        && obj.RawPortNo != null)
                    {
                        // Different lengths are unequal at once; equal lengths let the loop index
                        // both arrays without going out of range.
                        if(this.m_RawPortNo.Length != obj.RawPortNo.Length)
                        {
                            return false;
                        }
                        for (int cnt1 = 0; cnt1 < this.m_RawPortNo.Length; cnt1++)
                        {
                            // Positions are matched index by index, so [A,B] and [B,A] compare
                            // unequal even though they hold the same entries.
                            if (this.m_RawPortNo[cnt1] == null
                                && obj.RawPortNo[cnt1] != null
                                || this.m_RawPortNo[cnt1] != null
                                && obj.RawPortNo[cnt1] == null)
                            {
                                return false;
                            }
                            if(this.m_RawPortNo[cnt1] != null
                                && obj.RawPortNo[cnt1] != null
                                && !obj.RawPortNo[cnt1].Equals(this.m_RawPortNo[cnt1]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                    return false;

                return true;
            }
            return false;
        }

        /// <summary>
        /// RawPortNo追加メソッド
        /// </summary>
        /// <param name="target">RawPortNoインスタンス</param>
        /// <returns>追加したインデックス</returns>
        public int Add(RawPortNo target)
        {
            // The first Add turns null into an empty array, so afterwards the length is 1 and the
            // returned index is 0.
            if (m_RawPortNo == null)
            {
                m_RawPortNo = new RawPortNo[0];
            }
            // target must not be null, since it is cloned. Each call allocates length+1 slots and
            // recopies every entry, so building n items clones about n*n/2 entries in total.
            RawPortNo[] nextVal = new RawPortNo[m_RawPortNo.Length + 1];
            // 値をコピー
            for (int i = 0; i < m_RawPortNo.Length; i++)
            {
                if (m_RawPortNo[i] != null)
                {
                    nextVal[i] = m_RawPortNo[i].Clone();
                }
            }
            // 追加対象をコピー
            nextVal[m_RawPortNo.Length] = target.Clone();
            // The stored element is a clone, so later changes to the argument do not reach this
            // list.
            m_RawPortNo = nextVal;
            // 追加したインデックスを戻す。
            return (m_RawPortNo.Length - 1);
        }

        /// <summary>
        /// RawPortNo削除メソッド
        /// </summary>
        /// <param name="target">削除対象のRawPortNoインスタンスのindex</param>
        public void RemoveAt(int target)
        {
            if (m_RawPortNo == null)
            {
                return;
            }
            // A negative or too-large index, like a null array, returns without change or
            // exception.
            if (target < 0 || target >= m_RawPortNo.Length)
            {
                return;
            }
            int j = 0;
            // Example: length 3 and target 1 give a length-2 array holding clones of entries 0 and
            // 2 at positions 0 and 1; removing the only entry leaves an empty array, not null.
            RawPortNo[] nextVal = new RawPortNo[m_RawPortNo.Length - 1];
            for (int i = 0; i < m_RawPortNo.Length; i++)
            {
                if (target != i)
                {
                    if (m_RawPortNo[i] != null && j < nextVal.Length)
                    {
                        nextVal[j] = m_RawPortNo[i].Clone();
                    }
                    j++;
                }
            }
            m_RawPortNo = nextVal;
        }

        /// <summary>
        /// ArraySize
        /// 配列数
        /// </summary>
        public string ArraySize
        {
            get 
            {
                if (null == m_RawPortNo)
                {
                    return "0";
                }
                else
                {
                    return m_RawPortNo.Length.ToString();
                }
            }
            // The empty setter makes ArraySize read/write, which XmlSerializer needs before it
            // writes the property out; a value read back from XML is discarded.
            set { }
        }

        /// <summary>
        /// RawPortNo
        /// rawポート指定
        /// </summary>
        [System.Xml.Serialization.XmlElement("RawPortNo")]
        public RawPortNo[] RawPortNo
        {
            // Unlike Add and RemoveAt, these accessors hand out and store the array itself, so
            // edits through either side affect this list.
            get { return m_RawPortNo; }
            set { m_RawPortNo = value; }
        }
    }
    #endregion 構造体
}
