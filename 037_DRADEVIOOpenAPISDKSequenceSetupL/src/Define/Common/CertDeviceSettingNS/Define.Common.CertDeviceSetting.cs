/*
 * Holds one group of DefineItem entries (ThisItem, Key, MIFARE1, MIFARE2 and BlockNo), each behind
 * a property that only reads or writes its private field. Nothing is created, checked or defaulted
 * here. Every property returns null until a caller assigns it, and each setter accepts null as
 * well.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertDeviceSettingNS
{
    public class MifareSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Key;
        private DefineItem m_MIFARE1;
        private DefineItem m_MIFARE2;
        private DefineItem m_BlockNo;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        public DefineItem Key
        {
            get { return m_Key; }
            set { m_Key = value; }
        }
        public DefineItem MIFARE1
        {
            get { return m_MIFARE1; }
            set { m_MIFARE1 = value; }
        }
        public DefineItem MIFARE2
        {
            get { return m_MIFARE2; }
            set { m_MIFARE2 = value; }
        }
        public DefineItem BlockNo
        {
            get { return m_BlockNo; }
            set { m_BlockNo = value; }
        }
    }
}
