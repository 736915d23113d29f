/*
 * Groups three optional limitation objects, for print, box and account, into one container that
 * can be copied with Clone and compared member by member with Equals. Both methods pass each
 * non-null member to that member type's own Clone or Equals, so their behaviour for the parts
 * rests on those types.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.LimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS
{
    /// <summary>
    /// Not derived from DataModelsBase, so it has no XML serialize methods of its own.
    /// </summary>
    public class CacheCounter
    {
        #region PUBLIC Container class method
        /// <summary>
        /// Constructor
        /// </summary>
        public CacheCounter()
        {
            // All three members start null, so a fresh CacheCounter holds no limitation objects
            // until the setters are used.
            m_PrintLimitation = null;
            m_BoxLimitation = null;
            m_AccountLimitation = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public CacheCounter Clone()
        {
            CacheCounter theClone = new CacheCounter();
            // Null members are skipped rather than cloned, because Clone on a null reference would
            // throw, and the copy keeps them null.
            if (m_PrintLimitation != null)
            {
                theClone.PrintLimitation = m_PrintLimitation.Clone();
            }
            if (m_BoxLimitation != null)
            {
                theClone.BoxLimitation = m_BoxLimitation.Clone();
            }
            if (m_AccountLimitation != null)
            {
                theClone.AccountLimitation = m_AccountLimitation.Clone();
            }
            return theClone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(CacheCounter obj)
        {
            if (obj != null)
            {
                // Exactly one side null is a mismatch, while both null counts as equal and moves
                // on. For example, a null PrintLimitation here against a set one in obj returns
                // false at once, without looking at the other two members.
                if ((m_PrintLimitation == null && obj.PrintLimitation != null) || (m_PrintLimitation != null && obj.PrintLimitation == null))
                {
                    return false;
                }
                if (m_PrintLimitation != null && obj.PrintLimitation != null)
                {
                    if (!obj.PrintLimitation.Equals(m_PrintLimitation))
                    {
                        return false;
                    }
                }
                if ((m_BoxLimitation == null && obj.BoxLimitation != null) || (m_BoxLimitation != null && obj.BoxLimitation == null))
                {
                    return false;
                }
                if (m_BoxLimitation != null && obj.BoxLimitation != null)
                {
                    if (!obj.BoxLimitation.Equals(m_BoxLimitation))
                    {
                        return false;
                    }
                }
                if ((m_AccountLimitation == null && obj.AccountLimitation != null) || (m_AccountLimitation != null && obj.AccountLimitation == null))
                {
                    return false;
                }
                if (m_AccountLimitation != null && obj.AccountLimitation != null)
                {
                    if (!obj.AccountLimitation.Equals(m_AccountLimitation))
                    {
                        return false;
                    }
                }
                // Reached only when all three members matched or were null on both sides.
                return true;
            }
            return false;
        }
        #endregion

        #region PUBLIC property method
        /// <summary>
        /// PrintLimitation
        /// </summary>
        public PrintLimitation PrintLimitation
        {
            // The setter stores the given instance without copying, so later changes made through
            // the caller's reference are visible here.
            get { return m_PrintLimitation; }
            set { m_PrintLimitation = value; }
        }

        /// <summary>
        /// BoxLimitation
        /// </summary>
        public Limitation BoxLimitation
        {
            // BoxLimitation is typed as the general Limitation class, unlike the other two
            // members, which have their own types.
            get { return m_BoxLimitation; }
            set { m_BoxLimitation = value; }
        }

        /// <summary>
        /// AccountLimitation
        /// </summary>
        public AccountLimitation AccountLimitation
        {
            get { return m_AccountLimitation; }
            set { m_AccountLimitation = value; }
        }
        #endregion

        #region PRIVATE property variable
        /// <summary>
        /// PrintLimitation
        /// </summary>
        private PrintLimitation m_PrintLimitation;

        /// <summary>
        /// BoxLimitation
        /// </summary>
        private Limitation m_BoxLimitation;

        /// <summary>
        /// AccountLimitation
        /// </summary>
        private AccountLimitation m_AccountLimitation;
        #endregion
    }
}
