/*
 * Holds a start date and an end date, both optional Date objects, with Clone and Equals that treat
 * each date as either present or absent. The constructor sets both to null. Clone calls Date.Clone
 * on each date that is present. Equals compares the start date first and then the end date,
 * returning false at the first mismatch. Nothing here checks that the start falls before the end.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{   
    /// <summary>
    /// 有効期限クラス
    /// </summary>
    public class ValidityPeriod
    {
        #region メソッド
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ValidityPeriod()
        {
            // Null means the date is absent; both Clone and Equals test for it before calling into
            // Date.
            m_StartDate = null;
            m_EndDate = null;
        }
        #endregion /コンストラクタ
        #endregion /メソッド
        #region オーバーライドメソッド
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns></returns>
        public ValidityPeriod Clone()
        {
            ValidityPeriod obj = new ValidityPeriod();

            if (this.m_StartDate != null)
            {
                // Each date is cloned separately, so a copy has only a start, only an end, both or
                // neither, exactly as the source does.
                obj.StartDate = this.m_StartDate.Clone();
            }
            if (this.m_EndDate != null)
            {
                obj.EndDate = this.m_EndDate.Clone();
            }

            return obj;
        }
        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ValidityPeriod obj)
        {
            // A null argument skips every field check and returns false.
            if (obj != null)
            {
                if ((this.m_StartDate == null) && (obj.StartDate != null))
                {
                    return false;
                }
                if (this.m_StartDate != null)
                {
                    if (obj.StartDate == null)
                    {
                        return false;
                    }
                    // Dates are compared through Date's own Equals, called on the argument's value
                    // with this instance's date as the parameter.
                    if (!obj.StartDate.Equals(this.m_StartDate))
                    {
                        return false;
                    }
                }

                if ((this.m_EndDate == null) && (obj.EndDate != null))
                {
                    return false;
                }
                if (this.m_EndDate != null)
                {
                    if (obj.EndDate == null)
                    {
                        return false;
                    }
                    if (!obj.EndDate.Equals(this.m_EndDate))
                    {
                        return false;
                    }
                }

                // Both dates matched, each being null on both sides or equal by Date.Equals.
                return true;
            }

            return false;
        }
        #endregion /オーバーライドメソッド

        #region プロパティ
        /// <summary>
        /// 開始日
        /// </summary>
        public Date StartDate
        {
            set { m_StartDate = value; }
            get { return m_StartDate; }
        }

        /// <summary>
        /// 終了日
        /// </summary>
        public Date EndDate
        {
            set { m_EndDate = value; }
            get { return m_EndDate; }
        }
        #endregion /プロパティ

        #region メンバ変数
        /// <summary>
        /// 開始日
        /// </summary>
        private Date m_StartDate;

        /// <summary>
        /// 終了日
        /// </summary>
        private Date m_EndDate;
        #endregion /メンバ変数
    }
}
