/*
 * Request object made of a parent item, a FunctionVersion object, and two CheckData.DefineItem
 * leaf items. Callers assign the parts through the setters and read them back. The class does no
 * checking and no conversion.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqActivateBrowserNS
{
    /// <summary>
    ///  帳票IF_統一リモートパネルカスタマイズ_リモート設定系共通_リモート設定系ブラウザ有効化設定REQ
    /// </summary>
    public class ReqActivateBrowser
    {
        private CheckData.DefineItem m_ThisItem;
        /// <summary>
        /// This is the only composite member: it holds a FunctionVersion object, not a single
        /// DefineItem.
        /// </summary>
        private Define.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private CheckData.DefineItem m_WebBrowserFunctionSetting;
        private CheckData.DefineItem m_LicenceCode;

        /// <summary>
        /// 無し
        /// </summary>
        public ReqActivateBrowser()
        {
            // All four references start null, so a request that has only been constructed carries
            // no values.
            m_ThisItem = null;
            m_FunctionVersion = null;
            m_WebBrowserFunctionSetting = null;
            m_LicenceCode = null;
        }

        /// <summary>
        /// 親カテゴリ項目情報
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            //*< Canonical GET
            get { return m_ThisItem; }
            //*< Canonical SET
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// 機能バージョン情報
        /// </summary>
        public Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// ブラウザ機能情報
        /// </summary>
        public CheckData.DefineItem WebBrowserFunctionSetting
        {
            // Despite the Setting suffix, this holds a single DefineItem, not a settings group
            // object.
            get { return m_WebBrowserFunctionSetting; }
            set { m_WebBrowserFunctionSetting = value; }
        }

        /// <summary>
        /// ライセンスコード
        /// </summary>
        public CheckData.DefineItem LicenceCode
        {
            get { return m_LicenceCode; }
            set { m_LicenceCode = value; }
        }

    }
}
