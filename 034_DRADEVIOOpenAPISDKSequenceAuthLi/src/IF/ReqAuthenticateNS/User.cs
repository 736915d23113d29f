namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// User of an authentication request. Same shape as the element of that name in RptLogoutNotificationNS.
    /// </summary>
    public class User
    {
        #region PUBLIC Container class method
        /// <summary>
        /// Constructor
        /// </summary>
        public User()
        { }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public User Clone()
        {
            User theClone = new User();
            theClone.ID = m_ID;
            theClone.Name = m_Name;
            return theClone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(User obj)
        {
            // Both null is equal, one null is unequal, otherwise the strings compare ordinally.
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
                if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(m_Name))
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
        /// User ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// User account name
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        #endregion

        #region PRIVATE property variable
        /// <summary>
        /// User ID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// User account name
        /// </summary>
        private string m_Name;
        #endregion
    }
}
