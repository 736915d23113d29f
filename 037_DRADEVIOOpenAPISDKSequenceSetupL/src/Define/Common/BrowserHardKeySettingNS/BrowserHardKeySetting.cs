using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BrowserHardKeySettingNS
{
    /// <summary>
    /// Allocation setting for each hardware key
    /// </summary>
    public class BrowserHardKeySetting
    {
        /// <summary>This node</summary>
        private DefineItem m_ThisItem;
        /// <summary>Allocated feature to Start key</summary>
        private DefineItem m_Start;
        /// <summary>Allocated feature to Stop key</summary>
        private DefineItem m_Stop;
        /// <summary>Allocated feature to Copy key</summary>
        private DefineItem m_Copy;
        /// <summary>Allocated feature to FAX/Scan key</summary>
        private DefineItem m_FaxScan;
        /// <summary>Allocated feature to Box key</summary>
        private DefineItem m_Box;
        /// <summary>Allocated feature to Program key</summary>
        private DefineItem m_Program;
        /// <summary>Allocated feature to Registration1 key</summary>
        private DefineItem m_Registration1;
        /// <summary>Allocated feature to Registration2 key</summary>
        private DefineItem m_Registration2;
        /// <summary>Allocated feature to Registration3 key</summary>
        private DefineItem m_Registration3;
        /// <summary>Allocated feature to Registration4 key</summary>
        private DefineItem m_Registration4;
        /// <summary>Allocated feature to Guide key</summary>
        private DefineItem m_Guide;
        /// <summary>Allocated feature to VoiceGuide key</summary>
        private DefineItem m_VoiceGuide;
        /// <summary>Allocated feature to UniversalDesign key</summary>
        private DefineItem m_Universal;
        /// <summary>Allocated feature to Universal EnlargeDisplay key</summary>
        private DefineItem m_EnlargeDisplay;
        /// <summary>Allocated feature to Preview key</summary>
        private DefineItem m_Preview;
        /// <summary>Allocated feature to Interrupt key</summary>
        private DefineItem m_Interrupt;

        /// <summary>
        /// Default constructor
        /// </summary>
        public BrowserHardKeySetting()
        {
        }

        /// <summary>
        /// This node
        /// </summary>
        public DefineItem ThisItem
        {
            // One property per hardware key follows. Each is stored on its own and none is
            // validated, so this class permits any key to be left unset.
            get { return m_ThisItem; }
            // The value is stored as given, with no check.
            set { m_ThisItem = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Start key
        /// </summary>
        public DefineItem Start
        {
            // Start and Stop are separate items. Assigning a feature to one does not affect the
            // other.
            get { return m_Start; }
            set { m_Start = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Stop key
        /// </summary>
        public DefineItem Stop
        {
            get { return m_Stop; }
            set { m_Stop = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Copy key
        /// </summary>
        public DefineItem Copy
        {
            get { return m_Copy; }
            set { m_Copy = value; }
        }		
        
        /// <summary>
        /// Allocated feature to FAX/Scan key
        /// </summary>
        public DefineItem FaxScan
        {
            // A single item covers the combined FAX/Scan key. There is no separate fax member or
            // scan member.
            get { return m_FaxScan; }
            set { m_FaxScan = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Box key
        /// </summary>
        public DefineItem Box
        {
            get { return m_Box; }
            set { m_Box = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Program key
        /// </summary>
        public DefineItem Program
        {
            get { return m_Program; }
            set { m_Program = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Registration1 key
        /// </summary>
        public DefineItem Registration1
        {
            // Registration1 to Registration4 are four distinct properties, not an indexed list.
            // Another registration key would need its own field and property.
            get { return m_Registration1; }
            set { m_Registration1 = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Registration2 key
        /// </summary>
        public DefineItem Registration2
        {
            get { return m_Registration2; }
            set { m_Registration2 = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Registration3 key
        /// </summary>
        public DefineItem Registration3
        {
            get { return m_Registration3; }
            set { m_Registration3 = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Registration4 key
        /// </summary>
        public DefineItem Registration4
        {
            get { return m_Registration4; }
            set { m_Registration4 = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Guide key
        /// </summary>
        public DefineItem Guide
        {
            // Guide and VoiceGuide are separate keys with separate items.
            get { return m_Guide; }
            set { m_Guide = value; }
        }		
        
        /// <summary>
        /// Allocated feature to VoiceGuide key
        /// </summary>
        public DefineItem VoiceGuide
        {
            get { return m_VoiceGuide; }
            set { m_VoiceGuide = value; }
        }		
        
        /// <summary>
        /// Allocated feature to UniversalDesign key
        /// </summary>
        public DefineItem Universal
        {
            // The member is named Universal but backs the UniversalDesign key.
            get { return m_Universal; }
            set { m_Universal = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Universal EnlargeDisplay key
        /// </summary>
        public DefineItem EnlargeDisplay
        {
            // EnlargeDisplay is kept apart from Universal, so setting one leaves the other unset.
            get { return m_EnlargeDisplay; }
            set { m_EnlargeDisplay = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Preview key
        /// </summary>
        public DefineItem Preview
        {
            get { return m_Preview; }
            set { m_Preview = value; }
        }		
        
        /// <summary>
        /// Allocated feature to Interrupt key
        /// </summary>
        public DefineItem Interrupt
        {
            // The class holds no collection of keys. Code that walks every key must name each
            // property, this one included.
            get { return m_Interrupt; }
            set { m_Interrupt = value; }
        }		
    }
}
