using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LimitationNS
{
    /// <summary>
    /// Limitation of number of boxes can be registered in a folder
    /// </summary>
    public class BoxLimitation
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>The number of boxes in a folder</summary>
        private DefineItem m_Entry;
        /// <summary>Maximum number of boxes can be registered in a folder</summary>
        private DefineItem m_Limit;

        /// <summary>
        /// Default constructor
        /// </summary>
        public BoxLimitation()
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
        /// The number of boxes in a folder
        /// </summary>
        public DefineItem Entry
        {
            // Entry and Limit are separate items. This class never compares Entry with Limit.
            get { return m_Entry; }
            set { m_Entry = value; }
        }		
        
        /// <summary>
        /// Maximum number of boxes can be registered in a folder
        /// </summary>
        public DefineItem Limit
        {
            // Limit is stored as given, with no lower or upper bound applied here.
            get { return m_Limit; }
            set { m_Limit = value; }
        }		
    }
}
