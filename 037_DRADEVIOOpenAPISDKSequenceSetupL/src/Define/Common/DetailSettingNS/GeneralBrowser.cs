/*
 * Holds the GeneralBrowser element as eight references. Four are DefineItem values: the usage
 * state, AuthenticationType, ScanJobEnable and PullPrintJobEnable. The other four are nested
 * element objects for protocol, pull function, job notification and searchable-PDF file name
 * settings. The nested objects are separate classes, so this type only links them into one tree
 * and does not build them. Every property is a plain pass-through with no checks, so any member
 * can be null, and a caller walking the tree must test each nested object before reaching into it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// 要素 GeneralBrowser 用のデータ格納クラス
    /// </summary>
    public class GeneralBrowser
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 OpenAPIProtocolSetting を保存します。</summary>
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        /// <summary>要素 AuthenticationType を保存します。</summary>
        private DefineItem m_AuthenticationType;
        /// <summary>要素 ScanJobEnable を保存します。</summary>
        private DefineItem m_ScanJobEnable;
        /// <summary>要素 PullPrintJobEnable を保存します。</summary>
        private DefineItem m_PullPrintJobEnable;
        /// <summary>要素 GeneralBrowserPullFunction を保存します。</summary>
        private GeneralBrowserPullFunction m_GeneralBrowserPullFunction;
        /// <summary>要素 JobNotifySetting を保存します。</summary>
        private JobNotifySetting m_JobNotifySetting;
        /// <summary>要素 SearchablePdfAdditionalFileName を保存します。</summary>
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;
        /// <summary>
        /// Creates no nested objects, so OpenAPIProtocolSetting, GeneralBrowserPullFunction,
        /// JobNotifySetting and SearchablePdfAdditionalFileName stay null until assigned.
        /// </summary>
        public GeneralBrowser()
        {
        }
        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 OpenAPIProtocolSetting へのアクセスを提供します。</summary>
        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            // Assigning replaces the whole nested object, and no members of the old and new values
            // are merged.
            get { return m_OpenAPIProtocolSetting; }
            set { m_OpenAPIProtocolSetting = value; }
        }
        /// <summary>要素 AuthenticationType へのアクセスを提供します。</summary>
        public DefineItem AuthenticationType
        {
            get { return m_AuthenticationType; }
            set { m_AuthenticationType = value; }
        }
        /// <summary>要素 ScanJobEnable へのアクセスを提供します。</summary>
        public DefineItem ScanJobEnable
        {
            // ScanJobEnable and PullPrintJobEnable are independent items, and setting one does not
            // affect the other or GeneralBrowserPullFunction.
            get { return m_ScanJobEnable; }
            set { m_ScanJobEnable = value; }
        }
        /// <summary>要素 PullPrintJobEnable へのアクセスを提供します。</summary>
        public DefineItem PullPrintJobEnable
        {
            get { return m_PullPrintJobEnable; }
            set { m_PullPrintJobEnable = value; }
        }
        /// <summary>要素 GeneralBrowserPullFunction へのアクセスを提供します。</summary>
        public GeneralBrowserPullFunction GeneralBrowserPullFunction
        {
            get { return m_GeneralBrowserPullFunction; }
            set { m_GeneralBrowserPullFunction = value; }
        }
        /// <summary>要素 JobNotifySetting へのアクセスを提供します。</summary>
        public JobNotifySetting JobNotifySetting
        {
            get { return m_JobNotifySetting; }
            set { m_JobNotifySetting = value; }
        }
        /// <summary>要素 SearchablePdfAdditionalFileName へのアクセスを提供します。</summary>
        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName
        {
            // The last member of the tree; like the others, it can be reassigned at any time,
            // including to null.
            get { return m_SearchablePdfAdditionalFileName; }
            set { m_SearchablePdfAdditionalFileName = value; }
        }
    } // public class GeneralBrowser
}
