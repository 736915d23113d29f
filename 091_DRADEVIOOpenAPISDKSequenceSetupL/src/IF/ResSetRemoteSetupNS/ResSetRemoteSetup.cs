/*
 * Response model for a remote setup request, carrying a Result object and a RebootType string. XML
 * conversion comes from DataModelsBase through typed wrappers. Clone copies the string and clones
 * the Result when present. Equals checks Result first and RebootType second.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteSetupNS
{
    // This file is generated automatically               
    public class ResSetRemoteSetup : CommonLibrary.IF.DataModelsBase
    {

        // Members
        // --> Declare private members of this class
        private Result m_Result;
        private string m_RebootType;

        // Constructor
        public ResSetRemoteSetup()
        {
            // RebootType keeps its default of null, so both fields of a new instance are null.
            m_Result = null;
        }
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        public ResSetRemoteSetup XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException when the base returns an object that is not a
            // ResSetRemoteSetup.
            return (ResSetRemoteSetup)base.XmlDeserialize(s);
        }
        public ResSetRemoteSetup Clone()
        {
            ResSetRemoteSetup clone = new ResSetRemoteSetup();
            // --> Assign to private members of instance "clone"
            if (m_Result != null)
            {
                clone.Result = m_Result.Clone();
            }
            clone.RebootType = m_RebootType;

            return clone;
        }

        /// <summary>
        /// Returns false for a null argument. RebootType must match by exact text, so "Reboot"
        /// against "reboot" fails, while null on both sides matches. Result is compared through the
        /// argument's Result.Equals.
        /// </summary>
        public bool Equals(ResSetRemoteSetup obj)
        {
            if (obj != null)
            {
                // --> Compare each parameter to instance "obj"
                if (m_Result == null && obj.Result != null)
                {
                    return false;
                }
                if (m_Result != null && obj.Result == null)
                {
                    return false;
                }
                if (m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result))
                {
                    return false;
                }
                if (m_RebootType == null && obj.RebootType != null)
                {
                    return false;
                }
                if (m_RebootType != null && obj.RebootType == null)
                {
                    return false;
                }
                if (m_RebootType != null && obj.RebootType != null && obj.RebootType != m_RebootType)
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        // Each Property
        // --> Declare properties of this class
        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }

        public string RebootType
        {
            set { m_RebootType = value; }
            get { return m_RebootType; }
        }

    }
}
