/*
 * Identifies an application registration through three DefineItems: one for the element itself, an
 * ID and a No. Each property only stores or returns its field, and the empty constructor leaves
 * all three at their defaults. Nothing here checks that ID and No agree or are set together.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS
{
    /// <summary>
    /// ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// ID
        /// </summary>
        private DefineItem m_ID;
        /// <summary>
        /// No
        /// </summary>
        private DefineItem m_No;

        /// <summary>
        /// constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }
        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public DefineItem ID
        {
            get { return m_ID; }
            // Stores the ID item unchecked; No is neither updated nor compared.
            set { m_ID = value; }
        }
        /// <summary>
        /// No
        /// </summary>
        public DefineItem No
        {
            get { return m_No; }
            // No is likewise a plain write, independent of ID.
            set { m_No = value; }
        }

    }
}
