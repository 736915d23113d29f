using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqLogoutNS {
    /// <summary>
    /// Defines the information related to the logged in user.
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Same shape as the OperatorInfo classes in other request namespaces but a separate type,
        /// so a logout definition needs this namespace's class.
        /// </summary>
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
        /// AuthKey may be left null; no check here requires it before use.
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
