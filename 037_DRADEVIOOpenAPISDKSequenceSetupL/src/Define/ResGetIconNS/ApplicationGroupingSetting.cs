using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetIconNS
{
    /// <summary>
    /// Grouping setting for the application
    /// </summary>
    public class ApplicationGroupingSetting
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Grouping No. for the application</summary>
        private DefineItem m_GroupNo;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ApplicationGroupingSetting()
        {
        }

        /// <summary>
        /// This node
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor is empty, so this returns the default until set.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }		
        
        /// <summary>
        /// Grouping No. for the application
        /// </summary>
        public DefineItem GroupNo
        {
            // GroupNo is stored without any range check. This class does not compare it with other
            // groups.
            get { return m_GroupNo; }
            set { m_GroupNo = value; }
        }		
    }
}
