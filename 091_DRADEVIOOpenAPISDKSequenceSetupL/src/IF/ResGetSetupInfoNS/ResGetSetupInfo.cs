/*
 * Response model for a setup information query, carrying a Result and a SetupInfo, either of which
 * may be null. XML serialization is inherited from DataModelsBase and exposed through typed
 * wrappers. Clone and Equals handle the two nested objects through those objects' own Clone and
 * Equals methods.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS
{
    // This file is generated automatically               
    public class ResGetSetupInfo : CommonLibrary.IF.DataModelsBase
    {

        // Members
        // --> Declare private members of this class
        private Result m_Result;
        private SetupInfo m_SetupInfo;

        // Constructor
        public ResGetSetupInfo()
        {
            m_Result = null;
            m_SetupInfo = null;
        }
        /// <summary>
        /// Delegates to the base implementation; the wrapper only gives this type a method of its
        /// own with the same name.
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        /// <summary>
        /// The base result is cast to ResGetSetupInfo, so the call throws InvalidCastException if
        /// the base returns an object of another type.
        /// </summary>
        public ResGetSetupInfo XmlDeserialize(string s)
        {
            return (ResGetSetupInfo)base.XmlDeserialize(s);
        }
        public ResGetSetupInfo Clone()
        {
            ResGetSetupInfo clone = new ResGetSetupInfo();
            // --> Assign to private members of instance "clone"
            if (m_Result != null)
            {
                clone.Result = m_Result.Clone();
            }
            if (m_SetupInfo != null)
            {
                clone.SetupInfo = m_SetupInfo.Clone();
            }

            return clone;
        }

        /// <summary>
        /// Returns false for a null argument. Otherwise each nested pair must be either both null
        /// or a match through the argument's Equals. Result is checked before SetupInfo.
        /// </summary>
        public bool Equals(ResGetSetupInfo obj)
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
                if (m_SetupInfo == null && obj.SetupInfo != null)
                {
                    return false;
                }
                if (m_SetupInfo != null && obj.SetupInfo == null)
                {
                    return false;
                }
                if (m_SetupInfo != null && obj.SetupInfo != null && !obj.SetupInfo.Equals(m_SetupInfo))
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

        public SetupInfo SetupInfo
        {
            set { m_SetupInfo = value; }
            get { return m_SetupInfo; }
        }

    }
}
