using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationInformationNS
{
    /// <summary>
    /// Authentication server information
    /// </summary>
    public class AuthenticationServerInformation
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Index of authentication server</summary>
        private DefineItem m_Index;
        /// <summary>Name of authentication server.</summary>
        private DefineItem m_ServerName;

        /// <summary>
        /// Default constructor
        /// </summary>
        public AuthenticationServerInformation()
        {
        }

        /// <summary>
        /// This node
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor assigns nothing, so this node and both members stay at their
            // defaults until set.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }		
        
        /// <summary>
        /// Index of authentication server
        /// </summary>
        public DefineItem Index
        {
            // Index and ServerName are independent items. This class does not check that an index
            // matches a name or that indexes are unique.
            get { return m_Index; }
            set { m_Index = value; }
        }		
        
        /// <summary>
        /// Name of authentication server.
        /// </summary>
        public DefineItem ServerName
        {
            get { return m_ServerName; }
            set { m_ServerName = value; }
        }		
    }
}
