using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// Version information list
    /// </summary>
    public class VersionInformationList
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>The number of elements in array</summary>
        private DefineItem m_ArraySize;
        /// <summary>Each version information in array</summary>
        private VersionInformation m_VersionInformation;

        /// <summary>
        /// Default constructor
        /// </summary>
        public VersionInformationList()
        {
        }

        /// <summary>
        /// This node
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor is empty, so every member is unset until assigned.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }		
        
        /// <summary>
        /// The number of elements in array
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize is set separately and is not compared with VersionInformation here.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }		
        
        /// <summary>
        /// Each version information in array
        /// </summary>
        public VersionInformation VersionInformation
        {
            // VersionInformation is a composite type holding one element, not an array. It stays
            // unset until a whole object is assigned.
            get { return m_VersionInformation; }
            set { m_VersionInformation = value; }
        }		
    }
}
