/*
 * Models the RptNotifySMBFBInfo report, which is converted to and from XML. The root holds
 * function version, application registration, device, user, custom authentication data and a
 * HomeDirectories part. ApplicationRegistration, DeviceInformation and HomeDirectories are
 * declared here with only string members, while User, FunctionVersion and CustomValue are used
 * only through their own Clone and Equals. The root's Clone asks each non-null part for its own
 * Clone, and its Equals compares the parts in declaration order and stops at the first difference.
 * For every member, null on both sides counts as equal and null on one side does not.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifySMBFBInfoNS
{
    /// <summary>
    /// Its own type in this namespace, holding only the Node string. Clone copies the reference,
    /// and Equals compares it ordinally.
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
            if (obj != null)
            {
                // A null on one side fails, while both null falls through to return true.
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
    /// Holds only DeviceID, and an empty DeviceID and a null DeviceID are different values to
    /// Equals.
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
    /// Groups three strings, Scan, AccessID and Password. Clone and Equals treat all three the same
    /// way, with no special handling for the password.
    /// </summary>
    public class HomeDirectories
    {
        #region PUBLIC Container class method
        /// <summary>
        /// Constructor
        /// </summary>
        public HomeDirectories()
        { }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public HomeDirectories Clone()
        {
            HomeDirectories theClone = new HomeDirectories();
            // All three strings are copied by reference, so the copy holds the same Password text
            // as the original in memory.
            theClone.Scan = m_Scan;
            theClone.AccessID = m_AccessID;
            theClone.Password = m_Password;
            return theClone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(HomeDirectories obj)
        {
            if (obj != null)
            {
                // Checks run Scan, then AccessID, then Password, each with the one-null step and
                // the both-set step. The first mismatch returns false, so a differing Scan, for
                // example, ends the method before AccessID or Password is looked at.
                if ((m_Scan == null && obj.Scan != null) || (m_Scan != null && obj.Scan == null))
                {
                    return false;
                }
                if (m_Scan != null && obj.Scan != null)
                {
                    if (!obj.Scan.Equals(m_Scan))
                    {
                        return false;
                    }
                }
                if ((m_AccessID == null && obj.AccessID != null) || (m_AccessID != null && obj.AccessID == null))
                {
                    return false;
                }
                if (m_AccessID != null && obj.AccessID != null)
                {
                    if (!obj.AccessID.Equals(m_AccessID))
                    {
                        return false;
                    }
                }
                if ((m_Password == null && obj.Password != null) || (m_Password != null && obj.Password == null))
                {
                    return false;
                }
                if (m_Password != null && obj.Password != null)
                {
                    // Password comparison is ordinal and case-sensitive, so "Abc" and "abc"
                    // differ.
                    if (!obj.Password.Equals(m_Password))
                    {
                        return false;
                    }
                }
                // Reached only when all three strings match or are null on both sides.
                return true;
            }
            return false;
        }
        #endregion

        #region PUBLIC property method
        /// <summary>
        /// The method confirming log  Scan.
        /// </summary>
        public string Scan
        {
            // Scan is an ordinary string to this class, and no set of values is enforced.
            get { return m_Scan; }
            set { m_Scan = value; }
        }

        /// <summary>
        /// The FB access ID which is user necessary.
        /// </summary>
        public string AccessID
        {
            // Setters store values as given, with no trimming or checks, so surrounding spaces in
            // AccessID or Password make two objects unequal.
            get { return m_AccessID; }
            set { m_AccessID = value; }
        }

        /// <summary>
        /// The FB access password which is user necessary.
        /// </summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        #endregion

        #region PRIVATE property variable
        /// <summary>
        /// The method confirming log  Scan.
        /// </summary>
        private string m_Scan;

        /// <summary>
        /// The FB access ID which is user necessary.
        /// </summary>
        private string m_AccessID;

        /// <summary>
        /// The FB access password which is user necessary.
        /// </summary>
        private string m_Password;
        #endregion
    }

    /// <summary>
    /// Root of this report and the only class in this file derived from DataModelsBase, so XML
    /// conversion starts here.
    /// </summary>
    public class RptNotifySMBFBInfo : DataModelsBase
    {
        #region PUBLIC Container class method
        /// <summary>
        /// Constructor
        /// </summary>
        public RptNotifySMBFBInfo()
        {
            // Every member is a reference type and is set to null, so a new report starts with no
            // parts.
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_CustomAuthValue = null;
            m_HomeDirectories = null;
        }

        /// <summary>
        /// Convert Serializer
        /// </summary>
        /// <returns>XML data<returns>
        public string XmlSerialize()
        {
            // The XML text is produced entirely by DataModelsBase.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Convert Constructor
        /// </summary>
        /// <param name="s">XML data</param>
        /// <returns>Class</returns>
        public RptNotifySMBFBInfo XmlDeserialize(string s)
        {
            // Casts the base result to this type. Null passes through, and any other type throws
            // InvalidCastException.
            return (RptNotifySMBFBInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public RptNotifySMBFBInfo Clone()
        {
            // Starts from an empty report, so members left null in the source need no handling.
            RptNotifySMBFBInfo theClone = new RptNotifySMBFBInfo();
            if (m_FunctionVersion != null)
            {
                // FunctionVersion, like CustomAuthValue below, comes from a shared namespace and
                // is copied by its own Clone method.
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
            if (m_CustomAuthValue != null)
            {
                theClone.CustomAuthValue = m_CustomAuthValue.Clone();
            }
            if (m_HomeDirectories != null)
            {
                // HomeDirectories.Clone gives the copy its own HomeDirectories object, so setting
                // Password on the clone's part leaves the original's part unchanged.
                theClone.HomeDirectories = m_HomeDirectories.Clone();
            }
            return theClone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(RptNotifySMBFBInfo obj)
        {
            if (obj != null)
            {
                // Members are compared in this order: FunctionVersion, ApplicationRegistration,
                // DeviceInformation, User, CustomAuthValue, HomeDirectories. Each one gets the
                // two-step null test, then a call to the member type's Equals. For example, two
                // reports that differ only in DeviceID fail at the third member and never reach
                // User.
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
                    // User comparison calls User.Equals with this report's User, so the rules for
                    // it live with that type.
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }
                if ((m_CustomAuthValue == null && obj.CustomAuthValue != null) || (m_CustomAuthValue != null && obj.CustomAuthValue == null))
                {
                    return false;
                }
                if (m_CustomAuthValue != null && obj.CustomAuthValue != null)
                {
                    // CustomAuthValue likewise relies on CustomValue's own Equals.
                    if (!obj.CustomAuthValue.Equals(m_CustomAuthValue))
                    {
                        return false;
                    }
                }
                // HomeDirectories equality uses its Equals above, so a password difference alone
                // makes two reports unequal.
                if ((m_HomeDirectories == null && obj.HomeDirectories != null) || (m_HomeDirectories != null && obj.HomeDirectories == null))
                {
                    return false;
                }
                if (m_HomeDirectories != null && obj.HomeDirectories != null)
                {
                    if (!obj.HomeDirectories.Equals(m_HomeDirectories))
                    {
                        return false;
                    }
                }
                // Reached only when all six members passed.
                return true;
            }
            // A null argument is never equal.
            return false;
        }
        #endregion

        #region PUBLIC property method
        /// <summary>
        /// FunctionVersion Information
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
        /// Custom Authentication Information
        /// </summary>
        public CustomValue CustomAuthValue
        {
            // The setter keeps the caller's instance without copying, so editing it later changes
            // what Clone and Equals see on this report.
            get { return m_CustomAuthValue; }
            set { m_CustomAuthValue = value; }
        }

        /// <summary>
        /// homeDirectories
        /// </summary>
        public HomeDirectories HomeDirectories
        {
            // The HomeDirectories instance set here is shared with the caller until it is
            // replaced, so changes through either reference show up in both.
            get { return m_HomeDirectories; }
            set { m_HomeDirectories = value; }
        }
        #endregion

        #region PRIVATE property variable
        /// <summary>
        /// FunctionVersion Information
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
        /// Custom Authentication Information
        /// </summary>
        private CustomValue m_CustomAuthValue;

        /// <summary>
        /// homeDirectories
        /// </summary>
        private HomeDirectories m_HomeDirectories;
        #endregion
    }

}
