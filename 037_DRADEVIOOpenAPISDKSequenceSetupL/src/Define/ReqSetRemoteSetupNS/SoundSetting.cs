/*
 * Holds two DefineItem references, ThisItem and Enable, through get/set properties that accept and
 * return any value, null included.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS
{
    public class SoundSetting
    {

        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

        /// <summary>
        /// Both start null; the setters are the only place they change, so an unassigned Enable
        /// reads as null.
        /// </summary>
        public SoundSetting()
        {
            m_ThisItem = null;
            m_Enable = null;
        }

        public DefineItem ThisItem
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

        public DefineItem Enable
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
