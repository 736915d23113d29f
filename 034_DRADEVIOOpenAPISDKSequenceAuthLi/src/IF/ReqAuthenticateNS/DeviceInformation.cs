namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// Device information of an authentication request. Same shape as the element of that name in RptLogoutNotificationNS.
    /// </summary>
    public class DeviceInformation
    {
        #region PUBLIC Container class method
        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceInformation()
        { }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public DeviceInformation Clone()
        {
            DeviceInformation theClone = new DeviceInformation();
            theClone.DeviceID = m_DeviceID;
            return theClone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(DeviceInformation obj)
        {
            // Both null is equal, one null is unequal, otherwise the strings compare ordinally.
            if (obj != null)
            {
                if ((m_DeviceID == null && obj.DeviceID != null) || (m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                if (m_DeviceID != null && obj.DeviceID != null)
                {
                    if (!obj.DeviceID.Equals(m_DeviceID))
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
        /// Device ID
        /// </summary>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
        #endregion

        #region PRIVATE property variable
        /// <summary>
        /// Device ID
        /// </summary>
        private string m_DeviceID;
        #endregion
    }
}
