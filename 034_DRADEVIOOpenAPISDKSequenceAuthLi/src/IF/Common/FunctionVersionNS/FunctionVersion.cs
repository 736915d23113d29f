namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// Version of the function a message came through. Same element shape as FunctionVersion of the link library (application type, major and minor version as text).
    /// </summary>
    public class FunctionVersion
    {
        #region PUBLIC Container class method
        /// <summary>
        /// Constructor
        /// </summary>
        public FunctionVersion()
        { }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public FunctionVersion Clone()
        {
            FunctionVersion theClone = new FunctionVersion();
            theClone.ApplicationType = m_ApplicationType;
            theClone.Major = m_Major;
            theClone.Minor = m_Minor;
            return theClone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(FunctionVersion obj)
        {
            // Both null is equal, one null is unequal, otherwise the strings compare ordinally.
            if (obj != null)
            {
                if ((m_ApplicationType == null && obj.ApplicationType != null) || (m_ApplicationType != null && obj.ApplicationType == null))
                {
                    return false;
                }
                if (m_ApplicationType != null && obj.ApplicationType != null)
                {
                    if (!obj.ApplicationType.Equals(m_ApplicationType))
                    {
                        return false;
                    }
                }
                if ((m_Major == null && obj.Major != null) || (m_Major != null && obj.Major == null))
                {
                    return false;
                }
                if (m_Major != null && obj.Major != null)
                {
                    if (!obj.Major.Equals(m_Major))
                    {
                        return false;
                    }
                }
                if ((m_Minor == null && obj.Minor != null) || (m_Minor != null && obj.Minor == null))
                {
                    return false;
                }
                if (m_Minor != null && obj.Minor != null)
                {
                    if (!obj.Minor.Equals(m_Minor))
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
        /// Application type
        /// </summary>
        public string ApplicationType
        {
            get { return m_ApplicationType; }
            set { m_ApplicationType = value; }
        }

        /// <summary>
        /// Major version
        /// </summary>
        public string Major
        {
            get { return m_Major; }
            set { m_Major = value; }
        }

        /// <summary>
        /// Minor version
        /// </summary>
        public string Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }
        #endregion

        #region PRIVATE property variable
        /// <summary>
        /// Application type
        /// </summary>
        private string m_ApplicationType;

        /// <summary>
        /// Major version
        /// </summary>
        private string m_Major;

        /// <summary>
        /// Minor version
        /// </summary>
        private string m_Minor;
        #endregion
    }
}
