/*
 * Holds the definition items of a browser launcher: DefineItems for the element itself, URL,
 * TimeOut and two settings, plus nested ToolBarSetting and StatusBarSetting objects. All fields
 * start filled, the DefineItems through the parameterless constructor and the nested objects
 * through their own constructors. No getter returns null unless a setter was given null.
 * BrowserInfo also has TimeOut, StatusBarSetting and CacheFunctionUsageSetting but holds no tool
 * bar.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class BrowserLauncher
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã  
        private DefineItem m_URL = new DefineItem();
        private DefineItem m_TimeOut = new DefineItem();
        private ToolBarSetting m_ToolBarSetting = new ToolBarSetting();
        /// <summary>
        /// Each launcher creates its own StatusBarSetting, whose initialisers make new items. It
        /// therefore shares no items with the one a BrowserInfo holds.
        /// </summary>
        private StatusBarSetting m_StatusBarSetting = new StatusBarSetting();
        private DefineItem m_BrowserFunctionLimitationSetting = new DefineItem();
        private DefineItem m_CacheFunctionUsageSetting = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //URL
        public DefineItem URL
        {
            get { return this.m_URL; }
            set { this.m_URL = value; }
        }
        //TimeOut
        public DefineItem TimeOut
        {
            get { return this.m_TimeOut; }
            set { this.m_TimeOut = value; }
        }
        //ToolBarSetting
        public ToolBarSetting ToolBarSetting
        {
            get { return this.m_ToolBarSetting; }
            set { this.m_ToolBarSetting = value; }
        }
        //StatusBarSetting
        public StatusBarSetting StatusBarSetting
        {
            get { return this.m_StatusBarSetting; }
            set { this.m_StatusBarSetting = value; }
        }
        //BrowserFunctionLimitationSetting
        public DefineItem BrowserFunctionLimitationSetting
        {
            get { return this.m_BrowserFunctionLimitationSetting; }
            set { this.m_BrowserFunctionLimitationSetting = value; }
        }
        //CacheFunctionUsageSetting
        public DefineItem CacheFunctionUsageSetting
        {
            get { return this.m_CacheFunctionUsageSetting; }
            set { this.m_CacheFunctionUsageSetting = value; }
        }
    }
}
