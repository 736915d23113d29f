/*
 * Holds a ThisItem DefineItem and an Enable DefineItem behind plain get/set properties, with no
 * checks and no order of calls required.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenSaverSettingNS
{
    public class ScreenSaverSetting
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private DefineItem m_Enable = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //Enable
        public DefineItem Enable
        {
            get { return this.m_Enable; }
            // A null assigned here is kept and returned by the getter.
            set { this.m_Enable = value; }
        }
    }
}
