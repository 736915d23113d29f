/*
 * Wraps an array of LdapData entries and offers cloning, element-wise comparison, appending and
 * removal by index. The array, and any slot in it, may be null. Add and RemoveAt never edit the
 * current array in place: each builds a new array one slot longer or shorter and clones every
 * non-null entry into it. ArraySize reports the count as a string. The LdapData property exposes
 * the raw array, which is serialized as repeated LdapData XML elements.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LdapSettingNS
{
    /// <summary> LdapDataListのクラスです。  </summary>
    public class LdapDataList
    {
        private LdapData[] m_LdapData;
        /// <summary> LdapDataListのコンストラクタです。</summary>
        public LdapDataList()
        {
            // Null, not an empty array, marks a list with no entries; ArraySize reports "0" for
            // it.
            m_LdapData = null;
        }
        //-------------------------------------------------------------------------
        // method
        //-------------------------------------------------------------------------
        /// <summary> ディープコピー </summary>
        /// <returns></returns>
        public LdapDataList Clone()
        {
            LdapDataList tmpObj = new LdapDataList();
            if (this.m_LdapData != null)
            {
                // Null slots stay null in the copy, so its length and positions match the source.
                tmpObj.LdapData = new LdapData[m_LdapData.Length];
                for (int index = 0; index < m_LdapData.Length; ++index)
                {
                    if (this.m_LdapData[index] != null) 
                    {
	                    tmpObj.LdapData[index] = this.m_LdapData[index].Clone();
                    }
                }
            }
            
            return tmpObj;
        }

        /// <summary> 同値判定 </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(LdapDataList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_LdapData == null && obj.LdapData != null ||
                        this.m_LdapData != null && obj.LdapData == null)
                    {
                        return false;
                    }
                    else if (this.m_LdapData != null && obj.LdapData != null)
                    {
                        // Arrays of different length are unequal before any element is inspected.
                        if (m_LdapData.Length != obj.LdapData.Length)
                        {
                            return false;
                        }
                        for (int index = 0; index < m_LdapData.Length; ++index)
                        {
                            // Per slot, null matches only null; non-null entries are compared with
                            // LdapData's Equals, called on the argument's entry.
                            if (this.m_LdapData[index] == null && obj.LdapData[index] != null ||
                            this.m_LdapData[index] != null && obj.LdapData[index] == null)
                            {
                                return false;
                            }
                            else if (this.m_LdapData[index] != null && obj.LdapData[index] != null)
                            {
                                if (!obj.LdapData[index].Equals(this.m_LdapData[index]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// 指定したLdapDataの要素を追加します。
        /// </summary>
        public int Add(LdapData target)
        {
            if(m_LdapData == null)
            {
                // Treats a null array as empty, so the first Add produces a one-element array.
                m_LdapData = new LdapData[0];
            }
            LdapData[] tmp = new LdapData[m_LdapData.Length + 1];
            for(int i=0; i<m_LdapData.Length; i++)
            {
                if(m_LdapData[i] != null)
                {
                    // Existing entries are cloned too, so the new array shares no element objects
                    // with the old one.
                    tmp[i] = m_LdapData[i].Clone();
                }
            }
            // The stored entry is a clone, so later changes to target don't reach the list. Target
            // must not be null, since its Clone is called.
            tmp[m_LdapData.Length] = target.Clone();
            this.m_LdapData = tmp;
            // Returns the new element's index, for example 2 when two entries were present before.
            return m_LdapData.Length-1;
        }
        /// <summary>
        /// 指定したインデックスのLdapDataの要素を削除します。
        /// </summary>
        public void RemoveAt(int target)
        {
            if(m_LdapData == null)
            {
                return;
            }
            // Out-of-range indexes, negative or at least Length, are ignored without an exception.
            if(target<0 || target >= m_LdapData.Length)
            {
                return;
            }
            int Idx = 0;
            LdapData[] tmp = new LdapData[m_LdapData.Length-1];
            for(int i=0; i<m_LdapData.Length; i++)
            {
                // Idx counts kept slots, null ones included, so entries after the removed index
                // shift down by one. Removing index 1 from [a, b, c] yields clones [a, c].
                if(target != i)
                {
                    if(m_LdapData[i] != null)
                    {
                        if(Idx < tmp.Length)
                        {
                            tmp[Idx] = m_LdapData[i].Clone();
                        }
                    }
                    Idx++;
                }
            }
            this.m_LdapData = tmp;
        }

        //-------------------------------------------------------------------------
        //  property
        //-------------------------------------------------------------------------
        /// <summary>
        /// LdapDataの要素数を指定します。
        /// Setは無効です。
        /// </summary>
        public string ArraySize
        {
            get
            {
                if(this.m_LdapData == null)
                {
                    return "0";
                }
                return this.m_LdapData.Length.ToString();
            }
            // Any assigned value is discarded; the count always comes from the array.
            set
            {
                // 読み込み専用プロパティ
            }
        }
        /// <summary> LdapData(Get/Set) </summary>
        [System.Xml.Serialization.XmlElement("LdapData")]
        public LdapData[] LdapData
        {
            // Returns the internal array itself, so edits to its slots change this list without
            // any cloning.
            get { return m_LdapData; }
            set { m_LdapData = value; }
        }
    }
}
