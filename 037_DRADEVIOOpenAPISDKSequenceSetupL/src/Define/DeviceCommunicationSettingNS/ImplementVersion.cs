/*
 * Holds ThisItem, Core and DeviceCustomize as DefineItem entries behind plain get/set properties;
 * nothing here compares or combines the Core and DeviceCustomize values.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS
{
    public class ImplementVersion
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private DefineItem m_Core = new DefineItem();
        private DefineItem m_DeviceCustomize = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //Core
        public DefineItem Core
        {
            get { return this.m_Core; }
            // The setter replaces the stored object as given, with no null check and no
            // consistency check against DeviceCustomize.
            set { this.m_Core = value; }
        }
        //DeviceCustomize
        public DefineItem DeviceCustomize
        {
            get { return this.m_DeviceCustomize; }
            set { this.m_DeviceCustomize = value; }
        }
    }
}
