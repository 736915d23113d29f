/*
 * Holds the parts of an authentication request as one object graph that can be turned to and from
 * XML text, copied and compared. A caller fills the nullable sub-objects and strings through the
 * properties, then calls XmlSerialize, which hands the whole object to DataModelsBase.
 * XmlDeserialize goes the other way and casts the base result back to this type. Clone builds a
 * new graph by cloning each non-null sub-object, while strings and the stream are copied as
 * references. Equals walks the same members one by one and stops at the first difference, treating
 * two nulls as a match.
 */
using System;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthParameterListNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserAuthorityNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// Request model with eleven sub-object members, six strings and one Stream. Every member may
    /// be null and no setter checks its value, so any mix of set and unset parts can exist and must
    /// be handled by the code that reads them.
    /// </summary>
    public class ReqAuthenticate : DataModelsBase
    {
        #region PUBLIC Container class method
        /// <summary>
        /// Constructor
        /// </summary>
        public ReqAuthenticate()
        {
            // Only the eleven sub-object fields are assigned here. The six string fields and the
            // stream field are not assigned, but as reference-type fields they already start as
            // null, so a new instance has every member null.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_CustomAuthValue = null;
            m_CustomValue = null;
            m_AuthenticationDevice = null;
            m_AnyParameterList = null;
            m_Screen = null;
            m_ExtUserAttributeInfo = null;
            m_AuthParameterList = null;
            m_UserAuthority = null;
        }

        /// <summary>
        /// Convert Serializer
        /// </summary>
        /// <returns>XML data<returns>
        public string XmlSerialize()
        {
            // Forwards to DataModelsBase.XmlSerialize with no extra work, so the XML text comes
            // entirely from the base implementation.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Convert Constructor
        /// </summary>
        /// <param name="s">XML data</param>
        /// <returns>Class</returns>
        public ReqAuthenticate XmlDeserialize(string s)
        {
            // The cast turns the base result into this type. A null result passes through as null,
            // and a result of any other type makes the cast throw InvalidCastException.
            return (ReqAuthenticate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Class</returns>
        public ReqAuthenticate Clone()
        {
            // Starts from a fresh instance, so any member the source leaves null simply stays null
            // in the copy and needs no else branch.
            ReqAuthenticate theClone = new ReqAuthenticate();
            // Each sub-object gets a new instance from its own Clone rather than being shared. The
            // null check is required because calling Clone on a null member would throw
            // NullReferenceException.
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
            // Strings are assigned directly. Because .NET strings are immutable, sharing the
            // reference between original and copy cannot let one change the other.
            theClone.Langcode = m_Langcode;
            if (m_CustomAuthValue != null)
            {
                theClone.CustomAuthValue = m_CustomAuthValue.Clone();
            }
            if (m_CustomValue != null)
            {
                theClone.CustomValue = m_CustomValue.Clone();
            }
            if (m_AuthenticationDevice != null)
            {
                theClone.AuthenticationDevice = m_AuthenticationDevice.Clone();
            }
            theClone.FileName = m_FileName;
            theClone.theSignedForm = m_theSignedForm;
            if (m_AnyParameterList != null)
            {
                theClone.AnyParameterList = m_AnyParameterList.Clone();
            }
            if (m_Screen != null)
            {
                theClone.Screen = m_Screen.Clone();
            }
            // The stream is shared, not copied: the original and the clone hold the same Stream
            // instance, so reading, seeking or disposing through one moves or closes it for the
            // other as well.
            theClone.FileStream = m_FileStream;
            if (m_ExtUserAttributeInfo != null)
            {
                theClone.ExtUserAttributeInfo = m_ExtUserAttributeInfo.Clone();
            }
            theClone.AuthenticationForm = m_AuthenticationForm;
            if (m_AuthParameterList != null)
            {
                theClone.AuthParameterList = m_AuthParameterList.Clone();
            }
            if (m_UserAuthority != null)
            {
                theClone.UserAuthority = m_UserAuthority.Clone();
            }
            theClone.SimpleAuthenticationRequest = m_SimpleAuthenticationRequest;
            theClone.AuthFromNotCustomizableClient = m_AuthFromNotCustomizableClient;
            return theClone;
        }

        /// <summary>
        /// Object content comparison
        /// </summary>
        /// <param name="obj">Class Object</param>
        /// <returns>true : Comparison successful false : Comparison failed</returns>
        public bool Equals(ReqAuthenticate obj)
        {
            // A null argument falls to the final return false; otherwise every member below must
            // match for the method to reach return true. This is an overload taking
            // ReqAuthenticate, so it is chosen only when the argument's compile-time type is
            // ReqAuthenticate, and a call made through object binds to a different Equals.
            if (obj != null)
            {
                // Each member uses the same two-step test, and this first step rejects the case
                // where exactly one side is null. For example, a null ApplicationRegistration here
                // against a set one in obj returns false. When both are null, neither step fires
                // and the comparison moves on to the next member.
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    // The comparison calls Equals on the other object's member, passing this
                    // object's member as the argument, so the result for sub-objects rests on how
                    // those types define Equals.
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
                // String members compare with string.Equals, which is ordinal and case-sensitive,
                // and an empty string is not treated like null. For example, Langcode "ja" against
                // "JA" is false, and "" against null is rejected by the null test above.
                if ((m_Langcode == null && obj.Langcode != null) || (m_Langcode != null && obj.Langcode == null))
                {
                    return false;
                }
                if (m_Langcode != null && obj.Langcode != null)
                {
                    if (!obj.Langcode.Equals(m_Langcode))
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
                    if (!obj.CustomAuthValue.Equals(m_CustomAuthValue))
                    {
                        return false;
                    }
                }
                if ((m_CustomValue == null && obj.CustomValue != null) || (m_CustomValue != null && obj.CustomValue == null))
                {
                    return false;
                }
                if (m_CustomValue != null && obj.CustomValue != null)
                {
                    if (!obj.CustomValue.Equals(m_CustomValue))
                    {
                        return false;
                    }
                }
                if ((m_AuthenticationDevice == null && obj.AuthenticationDevice != null) || (m_AuthenticationDevice != null && obj.AuthenticationDevice == null))
                {
                    return false;
                }
                if (m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
                {
                    if (!obj.AuthenticationDevice.Equals(m_AuthenticationDevice))
                    {
                        return false;
                    }
                }
                if ((m_FileName == null && obj.FileName != null) || (m_FileName != null && obj.FileName == null))
                {
                    return false;
                }
                if (m_FileName != null && obj.FileName != null)
                {
                    if (!obj.FileName.Equals(m_FileName))
                    {
                        return false;
                    }
                }
                if ((m_theSignedForm == null && obj.theSignedForm != null) || (m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                }
                if (m_theSignedForm != null && obj.theSignedForm != null)
                {
                    if (!obj.theSignedForm.Equals(m_theSignedForm))
                    {
                        return false;
                    }
                }
                if ((m_AnyParameterList == null && obj.AnyParameterList != null) || (m_AnyParameterList != null && obj.AnyParameterList == null))
                {
                    return false;
                }
                if (m_AnyParameterList != null && obj.AnyParameterList != null)
                {
                    if (!obj.AnyParameterList.Equals(m_AnyParameterList))
                    {
                        return false;
                    }
                }
                if ((m_Screen == null && obj.Screen != null) || (m_Screen != null && obj.Screen == null))
                {
                    return false;
                }
                if (m_Screen != null && obj.Screen != null)
                {
                    if (!obj.Screen.Equals(m_Screen))
                    {
                        return false;
                    }
                }
                if ((m_ExtUserAttributeInfo == null && obj.ExtUserAttributeInfo != null) || (m_ExtUserAttributeInfo != null && obj.ExtUserAttributeInfo == null))
                {
                    return false;
                }
                if (m_ExtUserAttributeInfo != null && obj.ExtUserAttributeInfo != null)
                {
                    if (!obj.ExtUserAttributeInfo.Equals(m_ExtUserAttributeInfo))
                    {
                        return false;
                    }
                }
                if ((m_AuthenticationForm == null && obj.AuthenticationForm != null) || (m_AuthenticationForm != null && obj.AuthenticationForm == null))
                {
                    return false;
                }
                if (m_AuthenticationForm != null && obj.AuthenticationForm != null)
                {
                    if (!obj.AuthenticationForm.Equals(m_AuthenticationForm))
                    {
                        return false;
                    }
                }
                if ((m_AuthParameterList == null && obj.AuthParameterList != null) || (m_AuthParameterList != null && obj.AuthParameterList == null))
                {
                    return false;
                }
                if (m_AuthParameterList != null && obj.AuthParameterList != null)
                {
                    if (!obj.AuthParameterList.Equals(m_AuthParameterList))
                    {
                        return false;
                    }
                }
                // FileStream is checked after AuthParameterList rather than in property order,
                // which only changes which mismatch ends the method first, not the result. Stream
                // compares by reference unless a derived stream type overrides Equals, so two
                // requests normally match here only when they hold the very same stream instance,
                // as a Clone does.
                if ((m_FileStream == null && obj.FileStream != null) || (m_FileStream != null && obj.FileStream == null))
                {
                    return false;
                }
                if (m_FileStream != null && obj.FileStream != null)
                {
                    if (!obj.FileStream.Equals(m_FileStream))
                    {
                        return false;
                    }
                }
                if ((m_UserAuthority == null && obj.UserAuthority != null) || (m_UserAuthority != null && obj.UserAuthority == null))
                {
                    return false;
                }
                if (m_UserAuthority != null && obj.UserAuthority != null)
                {
                    if (!obj.UserAuthority.Equals(m_UserAuthority))
                    {
                        return false;
                    }
                }
                if ((m_SimpleAuthenticationRequest == null && obj.SimpleAuthenticationRequest != null) || (m_SimpleAuthenticationRequest != null && obj.SimpleAuthenticationRequest == null))
                {
                    return false;
                }
                if (m_SimpleAuthenticationRequest != null && obj.SimpleAuthenticationRequest != null)
                {
                    if (!obj.SimpleAuthenticationRequest.Equals(m_SimpleAuthenticationRequest))
                    {
                        return false;
                    }
                }
                if ((m_AuthFromNotCustomizableClient == null && obj.AuthFromNotCustomizableClient != null) || (m_AuthFromNotCustomizableClient != null && obj.AuthFromNotCustomizableClient == null))
                {
                    return false;
                }
                if (m_AuthFromNotCustomizableClient != null && obj.AuthFromNotCustomizableClient != null)
                {
                    if (!obj.AuthFromNotCustomizableClient.Equals(m_AuthFromNotCustomizableClient))
                    {
                        return false;
                    }
                }
                // Reached only when all eighteen members passed both steps.
                return true;
            }
            // A null argument is never equal, even to an instance whose members are all null.
            return false;
        }
        #endregion

        #region PUBLIC property method
        /// <summary>
        /// Application Registration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // This is a plain get and set with no copying or validation, so the caller and this
            // object share the assigned instance. Changes made to that instance after assignment
            // show up in XmlSerialize, Clone and Equals.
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
        /// Language info
        /// </summary>
        public string Langcode
        {
            // Langcode is stored as given, with no format check, so any text, including an empty
            // string, is kept and compared exactly.
            get { return m_Langcode; }
            set { m_Langcode = value; }
        }

        /// <summary>
        /// Custom Authentication Information
        /// </summary>
        public CustomValue CustomAuthValue
        {
            // CustomAuthValue and CustomValue hold the same CustomValue type but are separate
            // members. Clone and Equals handle each on its own, so swapping their contents makes
            // two requests unequal.
            get { return m_CustomAuthValue; }
            set { m_CustomAuthValue = value; }
        }

        /// <summary>
        /// Any Item
        /// </summary>
        public CustomValue CustomValue
        {
            get { return m_CustomValue; }
            set { m_CustomValue = value; }
        }

        /// <summary>
        /// Authentication Device Information
        /// </summary>
        public AuthenticationDevice AuthenticationDevice
        {
            get { return m_AuthenticationDevice; }
            set { m_AuthenticationDevice = value; }
        }

        /// <summary>
        /// File Name
        /// </summary>
        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        /// <summary>
        /// Authentication form signed by Server
        /// </summary>
        public string theSignedForm
        {
            get { return m_theSignedForm; }
            set { m_theSignedForm = value; }
        }

        /// <summary>
        /// Any Information for Log
        /// </summary>
        public AnyParameterList AnyParameterList
        {
            get { return m_AnyParameterList; }
            set { m_AnyParameterList = value; }
        }

        /// <summary>
        /// Screen information
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        /// <summary>
        /// ExtUserAttribute information
        /// </summary>
        public ExtUserAttributeInfo ExtUserAttributeInfo
        {
            get { return m_ExtUserAttributeInfo; }
            set { m_ExtUserAttributeInfo = value; }
        }

        /// <summary>
        /// Authentication form
        /// </summary>
        public string AuthenticationForm
        {
            get { return m_AuthenticationForm; }
            set { m_AuthenticationForm = value; }
        }

        /// <summary>
        /// Authentication Parameter
        /// </summary>
        public AuthParameterList AuthParameterList
        {
            get { return m_AuthParameterList; }
            set { m_AuthParameterList = value; }
        }

        /// <summary>
        /// File Stream
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.IO.Stream FileStream
        {
            // XmlIgnore tells XmlSerializer to leave this property out, so an XmlSerializer-based
            // round trip yields null here. A request holding a stream then no longer matches its
            // round-tripped form under Equals.
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }

        /// <summary>
        /// User Authority Information
        /// </summary>
        public UserAuthority UserAuthority
        {
            get { return m_UserAuthority; }
            set { m_UserAuthority = value; }
        }

        /// <summary>
        /// Simple Authentication Request
        /// </summary>
        public string SimpleAuthenticationRequest
        {
            get { return m_SimpleAuthenticationRequest; }
            set { m_SimpleAuthenticationRequest = value; }
        }

        /// <summary>
        /// Authentication from Not Customizable Client
        /// </summary>
        public string AuthFromNotCustomizableClient
        {
            get { return m_AuthFromNotCustomizableClient; }
            set { m_AuthFromNotCustomizableClient = value; }
        }
        #endregion

        #region PRIVATE property variable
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
        /// Language info
        /// </summary>
        private string m_Langcode;

        /// <summary>
        /// Custom Authentication Information
        /// </summary>
        private CustomValue m_CustomAuthValue;

        /// <summary>
        /// Any Item
        /// </summary>
        private CustomValue m_CustomValue;

        /// <summary>
        /// Authentication Device Information
        /// </summary>
        private AuthenticationDevice m_AuthenticationDevice;

        /// <summary>
        /// File Name
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// Authentication form signed by Server
        /// </summary>
        private string m_theSignedForm;

        /// <summary>
        /// Any Information for Log
        /// </summary>
        private AnyParameterList m_AnyParameterList;

        /// <summary>
        /// Screen information
        /// </summary>
        private Screen m_Screen;

        /// <summary>
        /// ExtUserAttribute information
        /// </summary>
        private ExtUserAttributeInfo m_ExtUserAttributeInfo;

        /// <summary>
        /// Authentication form
        /// </summary>
        private string m_AuthenticationForm;

        /// <summary>
        /// Authentication Parameter
        /// </summary>
        private AuthParameterList m_AuthParameterList;

        /// <summary>
        /// File Stream
        /// </summary>
        private System.IO.Stream m_FileStream;

        /// <summary>
        /// User Authority Information
        /// </summary>
        private UserAuthority m_UserAuthority;

        /// <summary>
        /// Simple Authentication Request
        /// </summary>
        private string m_SimpleAuthenticationRequest;

        /// <summary>
        /// Authentication from Not Customizable Client
        /// </summary>
        private string m_AuthFromNotCustomizableClient;
        #endregion
    }

}
