namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// Application registration of an authentication request. Same shape as the element of that name in RptLogoutNotificationNS.
    /// </summary>
    public class ApplicationRegistration
    {
        #region PUBLIC Container class method
        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        { }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration theClone = new ApplicationRegistration();
            theClone.Node = m_Node;
            return theClone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // Both null is equal, one null is unequal, otherwise the strings compare ordinally.
            if (obj != null)
            {
                if ((m_Node == null && obj.Node != null) || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                if (m_Node != null && obj.Node != null)
                {
                    if (!obj.Node.Equals(m_Node))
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
        /// Node
        /// </summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
        #endregion

        #region PRIVATE property variable
        /// <summary>
        /// Node
        /// </summary>
        private string m_Node;
        #endregion
    }
}
