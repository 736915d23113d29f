using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    /// <summary>
    /// Area that activates the Selection control
    /// </summary>
    public class Selection
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Setting ID. Setting ID that identifies the selection item.</summary>
        private DefineItem m_ID;
        /// <summary>Name of setting. Name displayed on LCD window.</summary>
        private DefineItem m_Name;
        /// <summary>Display icon information</summary>
        private Icon m_Icon;

        /// <summary>
        /// Default constructor
        /// </summary>
        public Selection()
        {
        }

        /// <summary>
        /// This node
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor is empty, so every property here starts at its default. Callers must
            // assign each one before reading it.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }		
        
        /// <summary>
        /// Setting ID. Setting ID that identifies the selection item.
        /// </summary>
        public DefineItem ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }		
        
        /// <summary>
        /// Name of setting. Name displayed on LCD window.
        /// </summary>
        public DefineItem Name
        {
            // The LCD name and the setting ID are separate items, and this class does not keep
            // them consistent.
            get { return m_Name; }
            set { m_Name = value; }
        }		
        
        /// <summary>
        /// Display icon information
        /// </summary>
        public Icon Icon
        {
            // Unlike the other members, Icon is its own type rather than a DefineItem. It stays
            // unset until a whole Icon object is assigned.
            get { return m_Icon; }
            set { m_Icon = value; }
        }		
    }
}
