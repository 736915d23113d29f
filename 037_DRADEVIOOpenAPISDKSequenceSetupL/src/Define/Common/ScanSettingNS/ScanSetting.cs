/*
 * Holds one scan setting as an entry for the node itself, an Entry entry, and nested file type,
 * resolution and color setting objects. The properties store whatever is assigned, so a caller can
 * fill the three nested settings independently and in any order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS
{
    public class ScanSetting
    {
        private CheckData.DefineItem m_ThisItem;
        /// <summary>
        /// This is a plain CheckData.DefineItem, unlike the three setting members after it, which
        /// are nested types.
        /// </summary>
        private CheckData.DefineItem m_Entry;
        private FileTypeSetting m_FileTypeSetting;
        private ResolutionSetting m_ResolutionSetting;
        private ColorSetting m_ColorSetting;

        public CheckData.DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        public CheckData.DefineItem Entry
        {
            get
            {
                return m_Entry;
            }
            set
            {
                m_Entry = value;
            }
        }

        /// <summary>
        /// Setting this replaces the whole FileTypeSetting object rather than any of its members.
        /// </summary>
        public FileTypeSetting FileTypeSetting
        {
            get
            {
                return m_FileTypeSetting;
            }
            set
            {
                m_FileTypeSetting = value;
            }
        }

        public ResolutionSetting ResolutionSetting
        {
            get
            {
                return m_ResolutionSetting;
            }
            set
            {
                m_ResolutionSetting = value;
            }
        }

        public ColorSetting ColorSetting
        {
            get
            {
                return m_ColorSetting;
            }
            set
            {
                m_ColorSetting = value;
            }
        }


    }
}
