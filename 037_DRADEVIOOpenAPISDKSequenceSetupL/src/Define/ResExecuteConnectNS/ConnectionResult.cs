/*
 * Models the result tree of a connection test. A root ConnectionResult holds its own DefineItem
 * and three testing nodes, one per server kind. ApplicationServerTesting splits its result into
 * primary-address and secondary-address parts. Both classes are mutable holders whose fields start
 * out null. A caller builds the tree by assigning children through the setters, and readers walk
 * it by chaining getters, which throws NullReferenceException at the first unset link.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResExecuteConnectNS
{
    /// <summary>
    /// Root of the result tree, with each server kind's testing result held in its own field so the
    /// three can be filled in separately.
    /// </summary>
    public class ConnectionResult
    {
        private DefineItem m_ThisItem;
        private ApplicationServerTesting m_ApplicationServerTesting;
        private JobStatusNotificationServerTesting m_JobStatusNotificationServerTesting;
        private WebContentsServerTesting m_WebContentsServerTesting;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public ApplicationServerTesting ApplicationServerTesting
        {
            get { return m_ApplicationServerTesting; }
            set { m_ApplicationServerTesting = value; }
        }

        public JobStatusNotificationServerTesting JobStatusNotificationServerTesting
        {
            get { return m_JobStatusNotificationServerTesting; }
            set { m_JobStatusNotificationServerTesting = value; }
        }

        public WebContentsServerTesting WebContentsServerTesting
        {
            get { return m_WebContentsServerTesting; }
            set { m_WebContentsServerTesting = value; }
        }
    }

    /// <summary>
    /// Child node for the application-server test, holding its own DefineItem and the results for
    /// the two addresses.
    /// </summary>
    public class ApplicationServerTesting
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// Primary and secondary results have distinct types and separate fields, so one can be set
        /// while the other stays null.
        /// </summary>
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;
        private SecondaryAddressCommunicationResult m_SecondaryAddressCommunicationResult;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult
        {
            get { return m_PrimaryAddressCommunicationResult; }
            set { m_PrimaryAddressCommunicationResult = value; }
        }

        public SecondaryAddressCommunicationResult SecondaryAddressCommunicationResult
        {
            get { return m_SecondaryAddressCommunicationResult; }
            set { m_SecondaryAddressCommunicationResult = value; }
        }
    }

}
