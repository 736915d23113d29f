// $Id$

using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// External Apps Buttonのショートカットの情報です。
    /// </summary>
    public class ExternalAppsButtonShortcut : ShortcutInfo
    {
        // Shortcut icon type.
        private ShortcutIconType m_ShortcutIcon = ShortcutIconType.None;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ExternalAppsButtonShortcut()
            : this(ShortcutIconType.None)
        {
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="shortCutIcon">Shortcut icon type.</param>
        public ExternalAppsButtonShortcut(ShortcutIconType shortCutIcon)
            : base(ShortcutType.ExternalAppsButton)
        {
            // Unlike the ShortcutIcon setter, this constructor assigns the icon without rejecting
            // Undefined.
            m_ShortcutIcon = shortCutIcon;
        }


        #region Public Methods

        /// <summary>
        /// ShortCutオブジェクトへの変換を行います。
        /// </summary>
        /// <returns>変換したShortCutオブジェクト</returns>
        public override ShortCut ToShortCut()
        {
            // The base conversion builds the common ShortCut first, and this class then adds only
            // the app-button icon part.
            ShortCut shortCut = base.ToShortCut();
            shortCut.AppButtonIcon = new AppButtonIcon();
            // The icon is written as the enum's integer value in decimal text, which Parse reads
            // back with Int32.TryParse.
            shortCut.AppButtonIcon.ShortCutIcon = ((int)m_ShortcutIcon).ToString();
            return shortCut;
        }

        /// <summary>
        /// ShortCutオブジェクトを解析して、メンバ変数へのセットを行います。
        /// </summary>
        /// <param name="source">このオブジェクトの設定値のセット元となるオブジェクト。</param>
        public override void Parse(ShortCut source)
        {
            // nullチェック
            if (source == null)
            {
                // Checked before base.Parse, so a null source never reaches the base class.
                throw new ArgumentNullException("source");
            }
            
            // 値の格納
            base.Parse(source);
            // If the icon part or its text is missing, the current icon is left unchanged rather
            // than reset.
            if (source.AppButtonIcon != null && source.AppButtonIcon.ShortCutIcon != null)
            {
                // TryParse leaves the parsed integer here; for text such as "abc" it fails and the
                // icon becomes Undefined.
                int value;
                // 取得した値を整数にキャストできた時
                if (Int32.TryParse(source.AppButtonIcon.ShortCutIcon, out value))
                {
                    // 取得した値が定義時のEnumにない場合、機能追加した時の時の値としてUndefinedをセットする
                    if (!(Enum.IsDefined(typeof(ShortcutIconType), value)))
                    {
                        // 未定義値をセットする
                        m_ShortcutIcon = ShortcutIconType.Undefined;
                    }
                    else
                    {
                        // ショートカットアイコンタイプをセットする
                        m_ShortcutIcon = (ShortcutIconType)value;
                    }
                }
                else
                {
                    // 未定義値をセットする
                    m_ShortcutIcon = ShortcutIconType.Undefined;
                }
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// ショートカットアイコンタイプのセットとゲットを行います。
        /// 未定義値のセットはできません。
        /// </summary>
        public ShortcutIconType ShortcutIcon
        {
            // Undefined is kept for values read by Parse that this enum does not define, so
            // callers may not assign it directly.
            set 
            {
                // Only Undefined is rejected, with ArgumentOutOfRangeException; any other value
                // passes and is stored.
                if (value == ShortcutIconType.Undefined)
                {
                    // Undefined enum property can be used in getters during the use of higher version MFPs.
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }

                m_ShortcutIcon = value;
            }
            // Can return Undefined after Parse met an icon value that is not numeric or not
            // defined in the enum.
            get { return m_ShortcutIcon; }
        }
        #endregion
    }
}
