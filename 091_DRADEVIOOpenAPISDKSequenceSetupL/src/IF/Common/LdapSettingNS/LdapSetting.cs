/*
 * Groups two string settings with an optional LdapDataList. Clone copies the strings and clones
 * the list. Equals checks Enable, then SearchDefaultSetting, then LdapDataList, and returns false
 * at the first field where exactly one side is null or the values differ; fields null on both
 * sides count as equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LdapSettingNS
{
    /// <summary> LdapSettingのクラスです。  </summary>
    public class LdapSetting
    {
        private string m_Enable;
        private string m_SearchDefaultSetting;
        private LdapDataList m_LdapDataList;
        /// <summary> LdapSettingのコンストラクタです。</summary>
        public LdapSetting()
        {
            // The two string fields also start null by default initialization.
            m_LdapDataList = null;
        }
        //-------------------------------------------------------------------------
        // method
        //-------------------------------------------------------------------------
        /// <summary> ディープコピー </summary>
        /// <returns></returns>
        public LdapSetting Clone()
        {
            LdapSetting tmpObj = new LdapSetting();
            tmpObj.Enable = this.m_Enable;
            tmpObj.SearchDefaultSetting = this.m_SearchDefaultSetting;
            // A null list stays null in the copy rather than becoming an empty list, which keeps
            // Equals true between the original and its clone.
            if (this.m_LdapDataList != null)
            {
                // LdapDataList.Clone clones each non-null entry, so the copy shares no LdapData
                // objects with this instance.
                tmpObj.LdapDataList = this.m_LdapDataList.Clone();
            }
            return tmpObj;
        }

        /// <summary> 同値判定 </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(LdapSetting obj)
        {
            // This typed overload does not override object.Equals, so it runs only when called
            // with an argument typed as LdapSetting.
            if (obj != null)
            {
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (this.m_Enable != null && obj.Enable != null)
                {
                    // Ordinal, case-sensitive comparison, so "1" and " 1" differ.
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }
                if (this.m_SearchDefaultSetting == null && obj.SearchDefaultSetting != null ||
                    this.m_SearchDefaultSetting != null && obj.SearchDefaultSetting == null)
                {
                    return false;
                }
                else if (this.m_SearchDefaultSetting != null && obj.SearchDefaultSetting != null)
                {
                    if (!obj.SearchDefaultSetting.Equals(this.m_SearchDefaultSetting))
                    {
                        return false;
                    }
                }
                if (this.m_LdapDataList == null && obj.LdapDataList != null ||
                    this.m_LdapDataList != null && obj.LdapDataList == null)
                {
                    return false;
                }
                else if (this.m_LdapDataList != null && obj.LdapDataList != null)
                {
                    // Delegates to LdapDataList.Equals, which requires equal lengths and matching
                    // entries slot by slot.
                    if (!obj.LdapDataList.Equals(this.m_LdapDataList))
                    {
                        return false;
                    }
                }
                
                return true;
            }
            return false;
        }

        //-------------------------------------------------------------------------
        //  property
        //-------------------------------------------------------------------------
        /// <summary> Enable(Get/Set) </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        /// <summary> SearchDefaultSetting(Get/Set) </summary>
        public string SearchDefaultSetting
        {
            get { return m_SearchDefaultSetting; }
            set { m_SearchDefaultSetting = value; }
        }
        /// <summary> LdapDataList（OpenAPIには存在しないクラス）</summary>
        public LdapDataList LdapDataList 
        {
            // Returns the held instance without copying, so changes made through it affect this
            // setting.
            get { return m_LdapDataList; }
            set { m_LdapDataList = value; }
        }
    }
}
