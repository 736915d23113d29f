/*
 * Holds the definition items of browser information: seven DefineItems for the element itself and
 * its values, plus a nested StatusBarSetting. Every field starts filled. The DefineItems come from
 * the parameterless constructor and carry no name or type. The status bar comes from
 * StatusBarSetting's own field initialisers, which build its Tag item and Type attribute item with
 * names and types already set. So the nested part arrives described while the flat items here
 * arrive blank.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class BrowserInfo
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã  
        private DefineItem m_FolderID = new DefineItem();
        private DefineItem m_TimeOut = new DefineItem();
        private DefineItem m_Cookie = new DefineItem();
        private DefineItem m_PrimaryURL = new DefineItem();
        private DefineItem m_SecondaryURL = new DefineItem();
        /// <summary>
        /// Reaching StatusBarSetting.Type works at once, with no null check, because this
        /// initialiser and StatusBarSetting's own initialisers fill both levels.
        /// </summary>
        private StatusBarSetting m_StatusBarSetting = new StatusBarSetting();
        private DefineItem m_CacheFunctionUsageSetting = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //FolderID
        public DefineItem FolderID
        {
            get { return this.m_FolderID; }
            set { this.m_FolderID = value; }
        }
        //TimeOut
        public DefineItem TimeOut
        {
            get { return this.m_TimeOut; }
            set { this.m_TimeOut = value; }
        }
        //Cookie
        public DefineItem Cookie
        {
            get { return this.m_Cookie; }
            set { this.m_Cookie = value; }
        }
        //PrimaryURL
        public DefineItem PrimaryURL
        {
            get { return this.m_PrimaryURL; }
            set { this.m_PrimaryURL = value; }
        }
        //SecondaryURL
        public DefineItem SecondaryURL
        {
            get { return this.m_SecondaryURL; }
            set { this.m_SecondaryURL = value; }
        }
        //StatusBarSetting
        public StatusBarSetting StatusBarSetting
        {
            get { return this.m_StatusBarSetting; }
            set { this.m_StatusBarSetting = value; }
        }
        //CacheFunctionUsageSetting
        public DefineItem CacheFunctionUsageSetting
        {
            get { return this.m_CacheFunctionUsageSetting; }
            set { this.m_CacheFunctionUsageSetting = value; }
        }
    }
}
