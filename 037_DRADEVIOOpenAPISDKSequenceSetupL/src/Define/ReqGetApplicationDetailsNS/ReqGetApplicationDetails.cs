/*
 * Represents a get-application-details request as its own DefineItem plus one nested
 * ApplicationRegistration. It is the output type that GetApplicationDetailsParameter.ToReqSdkIF
 * creates and passes to CopyValue.CopyTo. That converter's table names ApplicationRegistration on
 * both the input message and this class.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS
{
    /// <summary>
    /// ReqGetApplicationDetails
    /// </summary>
    public class ReqGetApplicationDetails
    {
        /// <summary>
        /// ReqGetApplicationDetails
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// constructor
        /// </summary>
        public ReqGetApplicationDetails()
        {
        }
        /// <summary>
        /// ReqGetApplicationDetails
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            // The registration is stored as given and stays at its default until a caller assigns
            // it.
            set { m_ApplicationRegistration = value; }
        }

    }
}
