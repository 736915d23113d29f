/*
 * Pairs an entry for this setting node with an Enable entry. Both are CheckData.DefineItem values
 * stored and returned exactly as set, with no default or validation of their own.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class NearFullSetting
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_Enable;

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

        public CheckData.DefineItem Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }


    }
}
