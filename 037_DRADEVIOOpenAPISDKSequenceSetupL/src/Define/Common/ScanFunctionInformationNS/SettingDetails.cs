using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Setting Details
    /// </summary>
    public class SettingDetails
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Details setting for Mixed Originals scan action</summary>
        private MixedOriginalList m_MixedOriginalList;
        /// <summary>Details setting for Thin Paper Originals scan action</summary>
        private ThinPaperOriginalList m_ThinPaperOriginalList;
        /// <summary>Details setting for Z-folded Originals scan action</summary>
        private ZFoldedOriginalList m_ZFoldedOriginalList;
        /// <summary>Details setting for Long original scan action</summary>
        private LongOriginalList m_LongOriginalList;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SettingDetails()
        {
        }

        /// <summary>
        /// This node
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor is empty, so all five members are unset until assigned.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }		
        
        /// <summary>
        /// Details setting for Mixed Originals scan action
        /// </summary>
        public MixedOriginalList MixedOriginalList
        {
            // Each kind of original has its own list type: mixed, thin paper, Z-folded and long.
            // They are separate members, so assigning one does not touch the others.
            get { return m_MixedOriginalList; }
            set { m_MixedOriginalList = value; }
        }		
        
        /// <summary>
        /// Details setting for Thin Paper Originals scan action
        /// </summary>
        public ThinPaperOriginalList ThinPaperOriginalList
        {
            get { return m_ThinPaperOriginalList; }
            set { m_ThinPaperOriginalList = value; }
        }		
        
        /// <summary>
        /// Details setting for Z-folded Originals scan action
        /// </summary>
        public ZFoldedOriginalList ZFoldedOriginalList
        {
            get { return m_ZFoldedOriginalList; }
            set { m_ZFoldedOriginalList = value; }
        }		
        
        /// <summary>
        /// Details setting for Long original scan action
        /// </summary>
        public LongOriginalList LongOriginalList
        {
            // Nothing here limits how many of the four lists are set at the same time.
            get { return m_LongOriginalList; }
            set { m_LongOriginalList = value; }
        }		
    }
}
