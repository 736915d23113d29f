/*
 * Holds the top-level definition for the set remote browser setup request. It has the item for the
 * request itself plus FunctionVersion, OperatorInfo and WebBrowserSetting definitions.
 * FunctionVersion and WebBrowserSetting come from the Common namespaces imported above. Each
 * member is stored and returned unchanged, so a request is built by assigning the parts in any
 * order.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS
{
    public class ReqSetRemoteBrowserSetup
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// FunctionVersion定義クラス
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// OperatorInfo定義クラス
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// WebBrowserSetting定義クラス
        /// </summary>
        private WebBrowserSetting m_WebBrowserSetting;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// FunctionVersion定義プロパティ
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            // Returned as stored; this class does not check the version against anything.
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// OperatorInfo定義プロパティ
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }

        /// <summary>
        /// WebBrowserSetting定義プロパティ
        /// </summary>
        public WebBrowserSetting WebBrowserSetting
        {
            get { return m_WebBrowserSetting; }
            set { m_WebBrowserSetting = value; }
        }
        #endregion
    }
}
