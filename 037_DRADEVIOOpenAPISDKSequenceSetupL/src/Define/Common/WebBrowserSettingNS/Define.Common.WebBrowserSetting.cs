/*
 * Models a tree of display settings with BrowserDisplaySetting as the root, holding four
 * DefineItem entries plus twelve nested setting objects. BrowserAnimation is one of those nested
 * objects and has its own ThisItem and Enable entries. Every member is a pass-through property
 * with no validation or default. A new root therefore has all sixteen members null, and a caller
 * fills in only the branches it needs.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    /// <summary>
    /// Setters on the root replace the stored member outright. No values are merged from the old
    /// member into the new one.
    /// </summary>
    public class BrowserDisplaySetting
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// Zoom level and display mode are held as DefineItem entries directly on the root, not
        /// wrapped in nested objects like the members that follow.
        /// </summary>
        private DefineItem m_BrowserZoomLevel;
        private DefineItem m_BrowserDisplayMode;
        private BrowserImage m_BrowserImage;
        private BrowserAnimation m_BrowserAnimation;
        private BrowserTable m_BrowserTable;
        private BrowserJavaScript m_BrowserJavaScript;
        private BrowserCSS m_BrowserCSS;
        private BrowserWordWrap m_BrowserWordWrap;
        private BrowserCombinationCheck m_BrowserCombinationCheck;
        private BrowserRapidRender m_BrowserRapidRender;
        private BrowserPopUpWindow m_BrowserPopUpWindow;
        private BrowserOffLineDisplay m_BrowserOffLineDisplay;
        private BrowserOffLine m_BrowserOffLine;
        private BrowserAutomaticFlash m_BrowserAutomaticFlash;
        /// <summary>
        /// This is the one DefineItem declared after the nested objects. Like the other direct
        /// entries, it is held on the root rather than in a nested class of its own.
        /// </summary>
        private DefineItem m_BrowserSelectionColor;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem BrowserZoomLevel
        {
            get { return m_BrowserZoomLevel; }
            set { m_BrowserZoomLevel = value; }
        }

        public DefineItem BrowserDisplayMode
        {
            get { return m_BrowserDisplayMode; }
            set { m_BrowserDisplayMode = value; }
        }

        public BrowserImage BrowserImage
        {
            get { return m_BrowserImage; }
            set { m_BrowserImage = value; }
        }

        /// <summary>
        /// BrowserAnimation is a class, so this getter returns the stored object itself. Changing
        /// Enable on the returned instance alters this setting without going back through the
        /// setter.
        /// </summary>
        public BrowserAnimation BrowserAnimation
        {
            get { return m_BrowserAnimation; }
            set { m_BrowserAnimation = value; }
        }

        public BrowserTable BrowserTable
        {
            get { return m_BrowserTable; }
            set { m_BrowserTable = value; }
        }
        public BrowserJavaScript BrowserJavaScript
        {
            get { return m_BrowserJavaScript; }
            set { m_BrowserJavaScript = value; }
        }
        public BrowserCSS BrowserCSS
        {
            get { return m_BrowserCSS; }
            set { m_BrowserCSS = value; }
        }
        public BrowserWordWrap BrowserWordWrap
        {
            get { return m_BrowserWordWrap; }
            set { m_BrowserWordWrap = value; }
        }

        public BrowserCombinationCheck BrowserCombinationCheck
        {
            get { return m_BrowserCombinationCheck; }
            set { m_BrowserCombinationCheck = value; }
        }

        public BrowserRapidRender BrowserRapidRender
        {
            get { return m_BrowserRapidRender; }
            set { m_BrowserRapidRender = value; }
        }

        public BrowserPopUpWindow BrowserPopUpWindow
        {
            get { return m_BrowserPopUpWindow; }
            set { m_BrowserPopUpWindow = value; }
        }

        public BrowserOffLineDisplay BrowserOffLineDisplay
        {
            get { return m_BrowserOffLineDisplay; }
            set { m_BrowserOffLineDisplay = value; }
        }

        public BrowserOffLine BrowserOffLine
        {
            get { return m_BrowserOffLine; }
            set { m_BrowserOffLine = value; }
        }

        public BrowserAutomaticFlash BrowserAutomaticFlash
        {
            get { return m_BrowserAutomaticFlash; }
            set { m_BrowserAutomaticFlash = value; }
        }

        public DefineItem BrowserSelectionColor
        {
            get { return m_BrowserSelectionColor; }
            set { m_BrowserSelectionColor = value; }
        }

    }

    /// <summary>
    /// Same two-entry shape as AutomaticLoginSetting and MfpBasicFunction: ThisItem plus Enable,
    /// both null until assigned.
    /// </summary>
    public class BrowserAnimation
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
