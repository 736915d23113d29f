using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// ScreenList holds one Screen beside an ArraySize item. It is not a collection, and nothing
    /// keeps ArraySize in step with the Screen it carries.
    /// </summary>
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

    /// <summary>
    /// Number-only Icon, distinct from the fuller IconNS.Icon with its size and palette items.
    /// Importing both namespaces makes the bare name Icon ambiguous, so qualify it there.
    /// </summary>
    public class Icon
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private DefineItem m_No = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //No
        public DefineItem No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }
    }

    /// <summary>
    /// Browser launch options. Unlike BrowserInfo it has a single URL and a ToolBarSetting, and no
    /// FolderID, Cookie or secondary URL.
    /// </summary>
    public class BrowserLauncher
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã  
        private DefineItem m_URL = new DefineItem();
        /// <summary>
        /// TimeOut is a DefineItem, not a number or TimeSpan, so no unit or range is fixed here.
        /// </summary>
        private DefineItem m_TimeOut = new DefineItem();
        private ToolBarSetting m_ToolBarSetting = new ToolBarSetting();
        private StatusBarSetting m_StatusBarSetting = new StatusBarSetting();
        /// <summary>
        /// These two settings are plain items, unlike the typed toolbar and status bar settings
        /// above.
        /// </summary>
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

    /// <summary>
    /// Browser details with a primary and a secondary URL held as separate items. Nothing here
    /// makes one a fallback for the other or requires both.
    /// </summary>
    public class BrowserInfo
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã  
        private DefineItem m_FolderID = new DefineItem();
        private DefineItem m_TimeOut = new DefineItem();
        private DefineItem m_Cookie = new DefineItem();
        private DefineItem m_PrimaryURL = new DefineItem();
        private DefineItem m_SecondaryURL = new DefineItem();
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

    /// <summary>
    /// Describes an authentication device by product, manufacturer, serial number and firmware
    /// version. All four are independent items, and none is derived from another.
    /// </summary>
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
