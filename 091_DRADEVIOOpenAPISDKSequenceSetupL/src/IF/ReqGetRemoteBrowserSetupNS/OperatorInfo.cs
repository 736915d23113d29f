using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetRemoteBrowserSetupNS
{
    /// <summary>
    /// Definition of control information
    /// </summary>
    public class OperatorInfo
    {
        string m_AuthKey;

        /// <summary>
        /// Constructor
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// Method to implement deep copy of the OperatorInfo class
        /// </summary>
        /// <returns>OperatorInfo class instance after deep copy</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo dest = new OperatorInfo();

            // The same string reference is shared. This is a full copy because strings are
            // immutable.
            dest.AuthKey = this.m_AuthKey;

            return dest;
        }

        /// <summary>
        /// Method to implement compare the OperatorInfo class
        /// </summary>
        /// <param name="obj">OperatorInfo class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(OperatorInfo obj)
        {
            // This is a separate type from the OperatorInfo used by the set request, so the two do
            // not compare with each other through this overload. Null keys on both sides are
            // equal, and comparison is ordinal.
            if (obj != null)
            {
                // AuthKey
                if ((this.m_AuthKey == null && obj.AuthKey != null) || (this.m_AuthKey != null && obj.AuthKey == null))
                {
                    return false;
                }
                else if (this.m_AuthKey != null && obj.AuthKey != null && (!obj.AuthKey.Equals(this.m_AuthKey)))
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

        /// <summary>
        /// Authentication information(Operator)
        /// </summary>
        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
}
