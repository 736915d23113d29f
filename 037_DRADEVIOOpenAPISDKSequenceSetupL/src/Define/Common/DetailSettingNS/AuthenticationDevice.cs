/*
 * Holds the definition items of an authentication device: the element itself plus Product,
 * Manufacturer, SerialNum and FwVersion. Each field starts as a DefineItem made with the
 * parameterless constructor, so a getter returns null only after a setter has stored null. No name
 * or type is passed here, unlike the classes that use the three-argument constructor.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class AuthenticationDevice
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private DefineItem m_Product = new DefineItem();
        private DefineItem m_Manufacturer = new DefineItem();
        private DefineItem m_SerialNum = new DefineItem();
        private DefineItem m_FwVersion = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            // Replaces the item; the setter accepts any value, null included.
            set { this.m_ThisItem = value; }
        }
        //Product
        public DefineItem Product
        {
            get { return this.m_Product; }
            set { this.m_Product = value; }
        }
        //Manufacturer
        public DefineItem Manufacturer
        {
            get { return this.m_Manufacturer; }
            set { this.m_Manufacturer = value; }
        }
        //SerialNum
        public DefineItem SerialNum
        {
            get { return this.m_SerialNum; }
            set { this.m_SerialNum = value; }
        }
        //FwVersion
        public DefineItem FwVersion
        {
            get { return this.m_FwVersion; }
            set { this.m_FwVersion = value; }
        }
    }
}
