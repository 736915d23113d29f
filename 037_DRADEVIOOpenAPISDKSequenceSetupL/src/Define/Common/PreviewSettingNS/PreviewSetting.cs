/*
 * Holds a preview node as its own DefineItem plus an Enable item and a DisplayType item. Every
 * property is null until set, and the setters accept any value.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PreviewSettingNS
{
    public class PreviewSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        private DefineItem m_DisplayType;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        public DefineItem DisplayType
        {
            get { return m_DisplayType; }
            set { m_DisplayType = value; }
        }
    }
}
