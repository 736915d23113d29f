/*
 * Holds the operator data sent with an application-details request: a DefineItem for the node and
 * an AuthKey DefineItem, both plain stored references.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS {
    /// <summary>
    /// Defines the information related to the authenticated user.
    /// </summary>
    public class OperatorInfo
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// ThisItem Constructor
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                this.m_ThisItem = value;
            }
        }

        /// <summary>
        /// Nothing here validates or transforms AuthKey. Whatever reference is assigned is returned
        /// unchanged, and an unset AuthKey reads back as null.
        /// </summary>
        private DefineItem m_AuthKey;
        /// <summary>
        /// AuthKey Constructor
        /// </summary>
        public DefineItem AuthKey
        {
            get
            {
                return this.m_AuthKey;
            }
            set
            {
                this.m_AuthKey = value;
            }
        }
    }
}
