/*
 * Holds the definition items of a screen list: the element itself, ArraySize and one Screen
 * object. Every field starts filled, the DefineItems through the parameterless constructor and the
 * Screen through its own. The getters therefore return objects unless a setter stored null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class ScreenList
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private DefineItem m_ArraySize = new DefineItem();
        private Screen m_Screen = new Screen();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //ArraySize
        public DefineItem ArraySize
        {
            get { return this.m_ArraySize; }
            set { this.m_ArraySize = value; }
        }
        //Screen
        public Screen Screen
        {
            get { return this.m_Screen; }
            set { this.m_Screen = value; }
        }
    }
}
