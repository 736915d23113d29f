/*
 * Holds the validity period for user authentication hint information as an optional start date and
 * an optional end date. Both are Date objects that stay null until set. Clone fills each date from
 * Date's own Clone when present, and Equals compares start and then end, with two nulls counting
 * as equal.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DateNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// ユーザ認証用Hint情報の有効期間
    /// <para>Case: GETTypeOrder</para>
    /// </summary>
    public class ValidityPeriod
    {
        /// <summary>
        /// ユーザ認証用Hint情報の有効期間の開始日
        /// </summary>
        private Date m_StartDate;
        /// <summary>
        /// ユーザ認証用Hint情報の有効期間の終了日
        /// </summary>
        private Date m_EndDate;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public ValidityPeriod()
        {
            // Both dates start absent, which lets Clone skip assigning any date the source lacks.
            m_StartDate = null;
            m_EndDate = null;
        }

        /// <summary>
        /// ValidityPeriodインスタンスの内容と等しいValidityPeriodインスタンスを作成します。
        /// </summary>
        /// <returns>ValidityPeriodオブジェクト</returns>
        public ValidityPeriod Clone()
        {
            // Nothing here compares StartDate with EndDate. The copy has whatever pair the source
            // holds, including one end missing.
            ValidityPeriod validityPeriod = new ValidityPeriod();
            // Absent dates are skipped, so Date.Clone is never called on null.
            if (null != this.m_StartDate)
            {
                validityPeriod.StartDate = this.m_StartDate.Clone();
            }
            if (null != this.m_EndDate)
            {
                validityPeriod.EndDate = this.m_EndDate.Clone();
            }
            return validityPeriod;
        }

        /// <summary>
        /// 指定したValidityPeriodインスタンスの内容と現在のValidityPeriodインスタンスが等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">ValidityPeriodオブジェクト</param>
        /// <returns>等しい場合はtrue、等しくない場合はfalseを返します。</returns>
        public bool Equals(ValidityPeriod obj)
        {
            // A null argument returns false. StartDate is checked first, and a mismatch there
            // returns before EndDate is looked at.
            if (null != obj)
            {
                // Unequal when exactly one side lacks a start date. When both lack it, the check
                // moves on to EndDate.
                if ((null == this.m_StartDate && null != obj.StartDate)
                     || (null != this.m_StartDate && null == obj.StartDate))
                {
                    return false;
                }
                if (null != this.m_StartDate && null != obj.StartDate)
                {
                    // Equality of the dates is decided by Date's own Equals, called on the
                    // argument's value.
                    if (!obj.StartDate.Equals(this.m_StartDate))
                    {
                        return false;
                    }
                }
                if ((null == this.m_EndDate && null != obj.EndDate)
                     || (null != this.m_EndDate && null == obj.EndDate))
                {
                    return false;
                }
                if (null != this.m_EndDate && null != obj.EndDate)
                {
                    if (!obj.EndDate.Equals(this.m_EndDate))
                    {
                        return false;
                    }
                }
                // Both dates matched, either both null or equal by Date.Equals.
                return true;
            }
            return false;
        }

        #region properties for corresponding xml

        /// <summary>
        /// <para>ユーザ認証用Hint情報の有効期間の開始日</para>
        /// </summary>
        public Date StartDate
        {
            set
            {
                // Stores the reference as given, with no range or ordering check against EndDate.
                m_StartDate = value;
            }
            get
            {
                return m_StartDate;
            }
        }

        /// <summary>
        /// <para>ユーザ認証用Hint情報の有効期間の終了日</para>
        /// </summary>
        public Date EndDate
        {
            set
            {
                // Same rule: any Date or null is accepted, and null means no end date.
                m_EndDate = value;
            }
            get
            {
                return m_EndDate;
            }
        }

        #endregion


    }
}
