/*
 * Defines web browser setting nodes built from DefineItem values. BrowserSSL30 and
 * BrowserRapidRender share one shape: a ThisItem for the node plus an Enable item.
 * BrowserBasicSetting gathers the start-up target, the keyboard item, and nested security, cookie,
 * cache, proxy, authentication-information and font objects under one node. All properties are
 * pass-through accessors over their fields, with nothing checked or derived, so a caller fills
 * each level before handing the top object on.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

#region REQ_DEFINENAMESPACE
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    /// <summary>
    /// SSL 3.0使用設定クラス
    /// </summary>
    public class BrowserSSL30
    {
        /// <summary>
        /// ThisItem holds the item for the node itself, kept separate from its Enable child.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// 有効無効
        /// </summary>
        private DefineItem m_Enable;

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        /// <summary>
        /// 有効無効
        /// </summary>
        public DefineItem Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }
    }
    /// <summary>
    /// Rapid Renderクラス
    /// </summary>
    public class BrowserRapidRender
    {
        /// <summary>
        /// Same two-field layout as BrowserSSL30, but the two classes are distinct types, so one
        /// cannot be assigned where the other is expected.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// 有効無効
        /// </summary>
        private DefineItem m_Enable;

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        /// <summary>
        /// 有効無効
        /// </summary>
        public DefineItem Enable
        {
            set { m_Enable = value; }
            get { return m_Enable; }
        }
    }
    /// <summary>
    /// [BROWSER]
    /// Webブラウザ基本設定
    /// </summary>
    public class BrowserBasicSetting
    {
        /// <summary>
        /// BrowserSecurity, BrowserCookie, BrowserCache, BrowserProxy,
        /// BrowserAuthenticationInformation and FontSetting are not declared here. The only using
        /// directive is for CheckData, so these types resolve from this namespace, an enclosing
        /// one, or CheckData.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Webブラウザ立上げ先
        /// </summary>
        private DefineItem m_BrowserStartUpSetting;
        /// <summary>
        /// ブラウザセキュリティ
        /// </summary>
        private BrowserSecurity m_BrowserSecurity;
        /// <summary>
        /// Cookie設定
        /// </summary>
        private BrowserCookie m_BrowserCookie;

        /// <summary>
        /// キャッシュ設定
        /// </summary>
        private BrowserCache m_BrowserCache;
        /// <summary>
        /// プロキシ設定
        /// </summary>
        private BrowserProxy m_BrowserProxy;
        /// <summary>
        /// 認証情報設定
        /// </summary>
        private BrowserAuthenticationInformation m_BrowserAuthenticationInformation;
        /// <summary>
        /// キーボード設定
        /// </summary>
        private DefineItem m_KeyboardSetting;
        /// <summary>
        /// 文字設定
        /// </summary>
        private FontSetting m_FontSetting;

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        /// <summary>
        /// Getters here are written before setters, unlike the two classes above; the order has no
        /// effect on behaviour.
        /// </summary>
        public DefineItem BrowserStartUpSetting
        {
            get { return m_BrowserStartUpSetting; }
            set { m_BrowserStartUpSetting = value; }
        }

        public BrowserSecurity BrowserSecurity
        {
            get { return m_BrowserSecurity; }
            set { m_BrowserSecurity = value; }
        }

        public BrowserCookie BrowserCookie
        {
            get { return m_BrowserCookie; }
            set { m_BrowserCookie = value; }
        }
        public BrowserCache BrowserCache
        {
            get { return m_BrowserCache; }
            set { m_BrowserCache = value; }
        }

        public BrowserProxy BrowserProxy
        {
            get { return m_BrowserProxy; }
            set { m_BrowserProxy = value; }
        }

        public BrowserAuthenticationInformation BrowserAuthenticationInformation
        {
            get { return m_BrowserAuthenticationInformation; }
            set { m_BrowserAuthenticationInformation = value; }
        }

        /// <summary>
        /// KeyboardSetting, like BrowserStartUpSetting, is a single DefineItem, whereas the members
        /// declared between them are nested setting classes.
        /// </summary>
        public DefineItem KeyboardSetting
        {
            get { return m_KeyboardSetting; }
            set { m_KeyboardSetting = value; }
        }

        public FontSetting FontSetting
        {
            get { return m_FontSetting; }
            set { m_FontSetting = value; }
        }
    }
}
#endregion
