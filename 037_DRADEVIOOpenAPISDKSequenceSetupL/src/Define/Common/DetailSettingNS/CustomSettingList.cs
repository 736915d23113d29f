/*
 * Describes a list of custom settings with three members: an entry for the list itself, an
 * ArraySize entry, and a single CustomSetting object that gives the element shape.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class CustomSettingList
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_ArraySize;
        /// <summary>
        /// This is one element-shaped member, not a collection, and nothing here ties it to the
        /// ArraySize entry.
        /// </summary>
        private Common.CustomSettingNS.CustomSetting m_CustomSetting;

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

        public CheckData.DefineItem ArraySize
        {
            get
            {
                return m_ArraySize;
            }
            set
            {
                m_ArraySize = value;
            }
        }

        public Common.CustomSettingNS.CustomSetting CustomSetting
        {
            get
            {
                return m_CustomSetting;
            }
            set
            {
                m_CustomSetting = value;
            }
        }


    }
}
