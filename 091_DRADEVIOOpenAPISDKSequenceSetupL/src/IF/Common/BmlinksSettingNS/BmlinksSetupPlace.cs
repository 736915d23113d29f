/*
 * Describes a location as six text parts: Country, Organization, Branch, Building, Floor and
 * Block. Clone copies all six references into a fresh instance, which is enough for an independent
 * copy because strings are immutable. Equals compares the parts in that same order and returns
 * false at the first mismatch, letting null match only null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BmlinksSettingNS
{
    #region 構造体
    /// <summary>
    /// 機械管理情報
    /// </summary>
    public class BmlinksSetupPlace
    {
        /// <summary>
        /// All six fields start null because the constructor assigns nothing; an unset part stays
        /// null through Clone and matches only another null in Equals.
        /// </summary>
        private string m_Country;
        private string m_Organization;
        private string m_Branch;
        private string m_Building;
        private string m_Floor;
        private string m_Block;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BmlinksSetupPlace()
        {
        }
        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>BmlinksSetupPlaceインスタンス</returns>
        public BmlinksSetupPlace Clone()
        {
            // Values pass through the property setters, which only store them, so this is the same
            // as copying the fields directly.
            BmlinksSetupPlace cloneObj = new BmlinksSetupPlace();
            cloneObj.Country = m_Country;
            cloneObj.Organization = m_Organization;
            cloneObj.Branch = m_Branch;
            cloneObj.Building = m_Building;
            cloneObj.Floor = m_Floor;
            cloneObj.Block = m_Block;
            return cloneObj;
        }
        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元BmlinksSetupPlaceインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(BmlinksSetupPlace obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // Example: a null Country here and "JP" in obj make the first clause true and
                // return false; with both null, neither this test nor the next one fires.
                if (this.m_Country == null
                    && obj.Country != null
                    || this.m_Country != null
                    && obj.Country == null)
                {
                    return false;
                }
                // Ordinal, case-sensitive comparison: "Tokyo" and "tokyo" count as different.
                if (this.m_Country != null
                    && obj.Country != null
                    && !obj.Country.Equals(this.m_Country))
                {
                    return false;
                }

                if (this.m_Organization == null
                    && obj.Organization != null
                    || this.m_Organization != null
                    && obj.Organization == null)
                {
                    return false;
                }
                // Each part gets the same pair of tests: a presence mismatch first, then a string
                // comparison only when both sides hold a value.
                if (this.m_Organization != null
                    && obj.Organization != null
                    && !obj.Organization.Equals(this.m_Organization))
                {
                    return false;
                }

                if (this.m_Branch == null
                    && obj.Branch != null
                    || this.m_Branch != null
                    && obj.Branch == null)
                {
                    return false;
                }
                if (this.m_Branch != null
                    && obj.Branch != null
                    && !obj.Branch.Equals(this.m_Branch))
                {
                    return false;
                }

                if (this.m_Building == null
                    && obj.Building != null
                    || this.m_Building != null
                    && obj.Building == null)
                {
                    return false;
                }
                if (this.m_Building != null
                    && obj.Building != null
                    && !obj.Building.Equals(this.m_Building))
                {
                    return false;
                }

                if (this.m_Floor == null
                    && obj.Floor != null
                    || this.m_Floor != null
                    && obj.Floor == null)
                {
                    return false;
                }
                if (this.m_Floor != null
                    && obj.Floor != null
                    && !obj.Floor.Equals(this.m_Floor))
                {
                    return false;
                }

                // Block is the last part checked; getting past its two tests means all six parts
                // matched pairwise.
                if (this.m_Block == null
                    && obj.Block != null
                    || this.m_Block != null
                    && obj.Block == null)
                {
                    return false;
                }
                if (this.m_Block != null
                    && obj.Block != null
                    && !obj.Block.Equals(this.m_Block))
                {
                    return false;
                }

                return true;
            }
            // A null argument gives false. The method is an overload, not an override of
            // object.Equals, so == and dictionary keys still use reference identity.
            return false;
        }
        /// <summary>
        /// Country
        /// 国
        /// </summary>
        public string Country
        {
            // Accessors are plain pass-throughs with no validation; an empty string is stored as
            // given and differs from null in Equals.
            get { return m_Country; }
            set { m_Country = value; }
        }
        /// <summary>
        /// Organization
        /// 会社
        /// </summary>
        public string Organization
        {
            get { return m_Organization; }
            set { m_Organization = value; }
        }
        /// <summary>
        /// Branch
        /// 支店
        /// </summary>
        public string Branch
        {
            get { return m_Branch; }
            set { m_Branch = value; }
        }
        /// <summary>
        /// Building
        /// 建物
        /// </summary>
        public string Building
        {
            get { return m_Building; }
            set { m_Building = value; }
        }
        /// <summary>
        /// Floor
        /// 層
        /// </summary>
        public string Floor
        {
            // Floor is text, so "3" and "03" are unequal under Equals.
            get { return m_Floor; }
            set { m_Floor = value; }
        }
        /// <summary>
        /// Block
        /// 区画
        /// </summary>
        public string Block
        {
            get { return m_Block; }
            set { m_Block = value; }
        }
    }
    #endregion 構造体
}
