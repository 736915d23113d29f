/*
 * Models a logout report that is converted to and from XML. RptLogoutNotification is the
 * serializable root, and ApplicationRegistration, DeviceInformation and User are small parts
 * declared with it in this namespace, each holding one or two strings. FunctionVersion comes from
 * a shared namespace and is handled only through its own Clone and Equals. The root's Clone copies
 * each non-null part through that part's Clone and copies LogoutMethod by reference, and its
 * Equals checks the parts and then LogoutMethod, returning false at the first difference. Two
 * nulls always count as a match, and a null argument never does.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptLogoutNotificationNS
{
    /// <summary>
    /// This ApplicationRegistration is its own type in the logout namespace, separate from
    /// same-named classes in other namespaces, and carries only the Node string.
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
            // Copying the Node reference is enough for an independent copy, because strings cannot
            // be changed in place.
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
            if (obj != null)
            {
                // A Node that is set on one side and null on the other fails here. When both are
                // null, the method falls through to return true.
                if ((m_Node == null && obj.Node != null) || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                if (m_Node != null && obj.Node != null)
                {
                    // This is an ordinal, case-sensitive comparison, so Node "A" and "a" differ.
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
        /// Node info
        /// </summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
        #endregion

        #region PRIVATE property variable
        /// <summary>
        /// Node info
        /// </summary>
        private string m_Node;
        #endregion
    }

    /// <summary>
    /// Holds only the DeviceID string, and Clone and Equals follow the same rules as
    /// ApplicationRegistration above.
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
            // A null argument is never equal, even to an instance whose DeviceID is null.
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

    /// <summary>
    /// Root of the logout report, and the only class in this file that derives from DataModelsBase.
    /// The other classes here are reached as its members.
    /// </summary>
    public class RptLogoutNotification : DataModelsBase
    {
        #region PUBLIC Container class method
        /// <summary>
        /// Constructor
        /// </summary>
        public RptLogoutNotification()
        {
            // The four sub-object fields are set to null here. LogoutMethod is not assigned but
            // starts as null by default, so a new report has every member null.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
        }

        /// <summary>
        /// Convert Serializer
        /// </summary>
        /// <returns>XML data<returns>
        public string XmlSerialize()
        {
            // All XML work is done by DataModelsBase, and this method adds nothing.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Convert Constructor
        /// </summary>
        /// <param name="s">XML data</param>
        /// <returns>Class</returns>
        public RptLogoutNotification XmlDeserialize(string s)
        {
            // The cast returns the base result as this type. Null passes through, and a result of
            // another type throws InvalidCastException.
            return (RptLogoutNotification)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public RptLogoutNotification Clone()
        {
            RptLogoutNotification theClone = new RptLogoutNotification();
            // FunctionVersion is given a new instance from its own Clone; the null check avoids
            // calling Clone on a null reference.
            if (m_FunctionVersion != null)
            {
                theClone.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                theClone.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                theClone.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_User != null)
            {
                theClone.User = m_User.Clone();
            }
            // LogoutMethod is a string, so sharing the reference gives the same result as copying
            // it.
            theClone.LogoutMethod = m_LogoutMethod;
            return theClone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(RptLogoutNotification obj)
        {
            if (obj != null)
            {
                // Each member is tested in two steps: first reject the case where exactly one side
                // is null, then compare when both are set. Members are checked in declaration
                // order, FunctionVersion first, and the first difference found returns false
                // without checking the rest.
                if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                    {
                        return false;
                    }
                }
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((m_DeviceInformation == null && obj.DeviceInformation != null) || (m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                if (m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (!obj.DeviceInformation.Equals(m_DeviceInformation))
                    {
                        return false;
                    }
                }
                if ((m_User == null && obj.User != null) || (m_User != null && obj.User == null))
                {
                    return false;
                }
                if (m_User != null && obj.User != null)
                {
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }
                // LogoutMethod compares as text with ordinal, case-sensitive rules, and an empty
                // string does not equal null.
                if ((m_LogoutMethod == null && obj.LogoutMethod != null) || (m_LogoutMethod != null && obj.LogoutMethod == null))
                {
                    return false;
                }
                if (m_LogoutMethod != null && obj.LogoutMethod != null)
                {
                    if (!obj.LogoutMethod.Equals(m_LogoutMethod))
                    {
                        return false;
                    }
                }
                // Reached only when all five members matched or were null on both sides.
                return true;
            }
            return false;
        }
        #endregion

        #region PUBLIC property method
        /// <summary>
        /// Function Version Information
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// Application Registration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // The setter stores the caller's instance as is, so the report and the caller share
            // it. Changing Node on that instance afterwards changes what Clone and Equals see on
            // this report.
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// Device Information
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        /// <summary>
        /// User
        /// </summary>
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }

        /// <summary>
        /// Logout method
        /// </summary>
        public string LogoutMethod
        {
            get { return m_LogoutMethod; }
            set { m_LogoutMethod = value; }
        }
        #endregion

        #region PRIVATE property variable
        /// <summary>
        /// Function Version Information
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Application Registration
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// Device Information
        /// </summary>
        private DeviceInformation m_DeviceInformation;

        /// <summary>
        /// User
        /// </summary>
        private User m_User;

        /// <summary>
        /// Logout method
        /// </summary>
        private string m_LogoutMethod;
        #endregion
    }

    /// <summary>
    /// User carries an ID and a Name, and Equals needs both to match.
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
            // Both strings are copied by reference, and because strings are immutable, the copy
            // cannot be changed through the original.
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
            if (obj != null)
            {
                // ID is checked before Name. For example, users (ID "u1", Name null) and (ID "u1",
                // Name null) are equal, while (ID "u1", Name "") against (ID "u1", Name null)
                // fails at the Name null test.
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
            // A null argument is never equal, even to a User whose ID and Name are both null.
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
