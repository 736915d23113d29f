// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the panel browser of a browser application: the pages it opens (local contents or URLs), cookies and timeouts.
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class BrowserSetting
    {
        public CookieType Cookie { get; set; }
        /// <summary>The folder the device keeps the application's cookies and contents under.</summary>
        public string FolderID { get; set; }
        public bool EnablePrimaryLocalAccess { get; set; }
        public bool EnableSecondaryLocalAccess { get; set; }
        /// <summary>The uploaded content file opened first when local access is on.</summary>
        public string PrimaryLocalContents { get; set; }
        public string SecondaryLocalContents { get; set; }
        public Uri PrimaryURL { get; set; }
        public Uri SecondaryURL { get; set; }
        /// <summary>Seconds.</summary>
        public int TimeOut { get; set; }
        public bool DisplayStatusBar { get; set; }
        public bool CacheFunctionUsage { get; set; }
    }
}
