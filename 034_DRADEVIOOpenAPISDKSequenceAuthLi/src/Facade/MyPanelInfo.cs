/*
 * Holds a panel profile with display language, unit system, selection button color, initial
 * screen, copy default tab and a ShortcutPanel, and converts it to and from the IF-layer
 * MyPanelInfo element. ToMyPanelInfo writes each enum as its integer in string form and hands the
 * shortcuts to ShortcutPanel.ToShortCutList. Parse reverses this and hands the shortcut list to
 * ShortcutPanel.Parse. Parse always overwrites language and unit, but button color, initial
 * screen, copy tab and shortcuts change only when their source values are non-null. Non-numeric or
 * unknown numbers become Undefined, which the property setters refuse, so apart from the
 * constructor's copy tab, Undefined only arrives through Parse.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// My Panel情報クラス
    /// </summary>
    public class MyPanelInfo
    {
        #region メンバー変数

        /// <summary>
        /// 表示言語
        /// </summary>
        private PanelLanguage m_Language;

        /// <summary>
        /// 単位系
        /// </summary>
        private MeasurementUnitType m_MeasurementUnit;

        /// <summary>
        /// 選択ボタン色
        /// </summary>
        private ButtonColorType m_ButtonColor;

        /// <summary>
        /// 初期画面
        /// </summary>
        private DefaultFunctionType m_DefaultFunction;

        /// <summary>
        /// コピー初期画面
        /// </summary>
        private CopyPanelDefaultTabType m_CopyPanelDefaultTab;

        /// <summary>
        /// ショートカット
        /// </summary>
        private ShortcutPanel m_ShortCuts;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MyPanelInfo()
        {
            // These defaults give a usable profile without any Parse call.
            m_Language = PanelLanguage.English;
            m_MeasurementUnit = MeasurementUnitType.mm;
            // ShortcutPanel's constructor fills all 23 slots with NoneShortcut, so a fresh profile
            // already has a complete shortcut panel.
            m_ShortCuts = new ShortcutPanel();
            m_ButtonColor = ButtonColorType.Green;
            // The copy tab starts as Undefined, which ToMyPanelInfo treats as not set and leaves
            // out; the DefaultTab setter could not assign this value.
            m_CopyPanelDefaultTab = CopyPanelDefaultTabType.Undefined;
            m_DefaultFunction = DefaultFunctionType.ShortCut;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// MyPanelInfo要素に変換する
        /// </summary>
        /// <returns>MyPanelInfo要素</returns>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS.MyPanelInfo ToMyPanelInfo()
        {
            // The full type name is needed because this class is also called MyPanelInfo, so the
            // short name would resolve to this class instead of the IF element.
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS.MyPanelInfo _myPanelInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS.MyPanelInfo();
            // Only the language goes through OAPConvert in both directions; every other value
            // below uses a plain integer cast.
            _myPanelInfo.PanelLanguage = OAPConvert.ToPanelLanguage(m_Language);
            // Enums go out as decimal integer strings, so a member whose value is 2 is written as
            // "2", never as its name.
            _myPanelInfo.UnitSystem = ((int)m_MeasurementUnit).ToString();

            // Unlike the copy tab below, button color and initial screen are written even when
            // Undefined, so a value that Parse marked Undefined goes back out as Undefined's
            // integer.
            _myPanelInfo.SelectButtonColor = ((int)m_ButtonColor).ToString();
            _myPanelInfo.InitialScreen = ((int)m_DefaultFunction).ToString();

            // Both checks must pass, so CopyMainDisplay is not assigned when the tab is Undefined
            // or holds a cast integer that the enum does not define.
            if (m_CopyPanelDefaultTab != CopyPanelDefaultTabType.Undefined &&
                Enum.IsDefined(typeof(CopyPanelDefaultTabType), m_CopyPanelDefaultTab))
            {
                _myPanelInfo.CopyMainDisplay = ((int)m_CopyPanelDefaultTab).ToString();
            }

            // m_ShortCuts must be non-null at this point; ToShortCutList can return null, and then
            // ShortCutList is set to null.
            _myPanelInfo.ShortCutList = m_ShortCuts.ToShortCutList();

            return _myPanelInfo;
        }

        /// <summary>
        /// MyPanelInfo要素をから値を読み込む
        /// </summary>
        /// <param name="source">読み込む元となるMyPanelInfo要素</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS.MyPanelInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_Language = OAPConvert.ToPanelLanguage(source.PanelLanguage);
            // UnitSystem is required: int.Parse throws on null or non-numeric text, and the number
            // is cast with no IsDefined check, so an unknown integer is stored as it is.
            m_MeasurementUnit = (MeasurementUnitType)int.Parse(source.UnitSystem);
            
            // A null string keeps the current color, either the constructor default or an earlier
            // value; non-numeric text or a number the enum does not define both give Undefined.
            if (source.SelectButtonColor != null)
            {
                int _selectButtonColor = 0;
                if (int.TryParse(source.SelectButtonColor, out _selectButtonColor))
                {
                    if (!Enum.IsDefined(typeof(ButtonColorType), _selectButtonColor))
                    {
                        m_ButtonColor = ButtonColorType.Undefined;
                    }
                    else
                    {
                        m_ButtonColor = (ButtonColorType)_selectButtonColor;
                    }
                }
                else
                {
                    m_ButtonColor = ButtonColorType.Undefined;
                }
            }

            // Same pattern as the button color: null keeps the current screen, text like "abc"
            // gives Undefined, and a defined number is cast directly.
            if (source.InitialScreen != null)
            {
                int v = 0;
                if (int.TryParse(source.InitialScreen, out v))
                {
                    if (!Enum.IsDefined(typeof(DefaultFunctionType), v))
                    {
                        m_DefaultFunction = DefaultFunctionType.Undefined;
                    }
                    else
                    {
                        m_DefaultFunction = (DefaultFunctionType)v;
                    }
                }
                else
                {
                    m_DefaultFunction = DefaultFunctionType.Undefined;
                }
            }

            // Same pattern again; a defined number here is what later lets ToMyPanelInfo write
            // CopyMainDisplay.
            if (source.CopyMainDisplay != null)
            {
                int _copyPanelDefaultTab = 0;
                if (int.TryParse(source.CopyMainDisplay, out _copyPanelDefaultTab))
                {
                    if (!Enum.IsDefined(typeof(CopyPanelDefaultTabType), _copyPanelDefaultTab))
                    {
                        m_CopyPanelDefaultTab = CopyPanelDefaultTabType.Undefined;
                    }
                    else
                    {
                        m_CopyPanelDefaultTab = (CopyPanelDefaultTabType)_copyPanelDefaultTab;
                    }
                }
                else
                {
                    m_CopyPanelDefaultTab = CopyPanelDefaultTabType.Undefined;
                }
            }

            // A null list keeps the existing shortcuts. A non-null list resets and refills all 23
            // slots through ShortcutPanel.Parse, which throws if the list's ShortCut array is
            // null.
            if (source.ShortCutList != null)
            {
                m_ShortCuts.Parse(source.ShortCutList);
            }
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 表示言語
        /// </summary>
        public PanelLanguage Language
        {
            get { return m_Language; }
            set { m_Language = value; }
        }

        /// <summary>
        /// 単位系
        /// </summary>
        public MeasurementUnitType MeasurementUnit
        {
            get { return m_MeasurementUnit; }
            set { m_MeasurementUnit = value; }
        }

        /// <summary>
        /// 選択ボタン色
        /// </summary>
        public ButtonColorType ButtonColor
        {
            get {
                return m_ButtonColor;
            }
            set
            {
                // Undefined only marks a value that Parse could not recognize, so callers cannot
                // assign it directly.
                if (value == ButtonColorType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_ButtonColor = value;
            }
        }

        /// <summary>
        /// 初期画面
        /// </summary>
        public DefaultFunctionType DefaultFunction
        {
            get { return m_DefaultFunction; }
            set
            {
                if (value == DefaultFunctionType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_DefaultFunction = value;
            }
        }

        /// <summary>
        /// コピー初期画面
        /// </summary>
        public CopyPanelDefaultTabType DefaultTab
        {
            get { return m_CopyPanelDefaultTab; }
            set
            {
                // With this check in place, a tab set through the property cannot be returned to
                // the unwritten state except by Parse reading an unknown value.
                if (value == CopyPanelDefaultTabType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_CopyPanelDefaultTab = value;
            }
        }

        /// <summary>
        /// ショートカット
        /// </summary>
        public ShortcutPanel ShortCuts
        {
            get { return m_ShortCuts; }
            set { m_ShortCuts = value; }
        }

        #endregion
    }
}
