/*
 * Defines two small user-reference models, ExecutionUser and LargeUser, each holding a single
 * string ID that can be copied with Clone and compared with Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    /// <summary>
    /// Unlike the root request models, this class does not derive from DataModelsBase and has no
    /// XML methods of its own.
    /// </summary>
    public class ExecutionUser
    {
        #region PUBLIC Container class method
        /// <summary>
        /// Constructor
        /// </summary>
        public ExecutionUser()
        { }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public ExecutionUser Clone()
        {
            ExecutionUser theClone = new ExecutionUser();
            // The ID string is shared by reference, which is harmless because strings are
            // immutable, and a null ID stays null in the copy.
            theClone.ID = m_ID;
            return theClone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(ExecutionUser obj)
        {
            if (obj != null)
            {
                // IDs match when both are null, or when both are set and equal by ordinal,
                // case-sensitive comparison. "" and null differ, and so do "user1" and "User1".
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                return true;
            }
            // A null argument is never equal, even to an instance whose ID is null.
            return false;
        }
        #endregion

        #region PUBLIC property method
        /// <summary>
        /// User ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        #endregion

        #region PRIVATE property variable
        /// <summary>
        /// User ID
        /// </summary>
        private string m_ID;
        #endregion
    }

    /// <summary>
    /// Same shape and rules as ExecutionUser but a separate type, so an ExecutionUser and a
    /// LargeUser with the same ID cannot be compared through these Equals overloads.
    /// </summary>
    public class LargeUser
    {
        #region PUBLIC Container class method
        /// <summary>
        /// Constructor
        /// </summary>
        public LargeUser()
        { }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public LargeUser Clone()
        {
            LargeUser theClone = new LargeUser();
            theClone.ID = m_ID;
            return theClone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(LargeUser obj)
        {
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region PUBLIC property method
        /// <summary>
        /// Large User Account ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        #endregion

        #region PRIVATE property variable
        /// <summary>
        /// Large User Account ID
        /// </summary>
        private string m_ID;
        #endregion
    }
}
