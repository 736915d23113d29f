/*
 * Abstract base for every shortcut kind. It stores the ShortcutType all shortcuts share and maps
 * it to and from the ShortCutType string of a ShortCut element. Subclasses override ToShortCut and
 * Parse, call these base versions first, and then add or read their own child element.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// ショートカット情報データクラス
    /// </summary>
    public abstract class ShortcutInfo
    {
        #region メンバー変数

        /// <summary>
        /// ショートカットタイプ
        /// </summary>
        private ShortcutType m_Type;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">ショートカットタイプ</param>
        public ShortcutInfo(ShortcutType type)
        {
            // The constructor does not check for Undefined, so subclasses fix their type here
            // without going through the Type setter.
            m_Type = type;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ShortCut要素を生成する
        /// この生成されるShortCut要素は継承先のクラスごとで変化する
        /// </summary>
        /// <returns>下位クラスごとに変化する、要素構造の一部のみ設定したShortCut要素</returns>
        public virtual ShortCut ToShortCut()
        {
            // Only ShortCutType is filled; the other child elements are left to the overriding
            // classes.
            ShortCut _shortCut = new ShortCut();
            // The type is written as its integer in string form, e.g. a member with value 4
            // becomes "4".
            _shortCut.ShortCutType = ((int)m_Type).ToString();

            return _shortCut;
        }

        /// <summary>
        /// ShortCut要素から値を読み込む
        /// この読み込んだ結果変化するプロパティ値は継承先のクラスごとで変化する
        /// </summary>
        /// <param name="source">読み込む元となるShortCut要素</param>
        public virtual void Parse(ShortCut source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A null ShortCutType keeps the type set by the constructor. Defined numeric text sets
            // that member, while text like "x" or a number with no member gives Undefined.
            if (source.ShortCutType != null)
            {
                int i = 0;
                if (int.TryParse(source.ShortCutType, out i))
                {
                    if (!Enum.IsDefined(typeof(ShortcutType), i))
                    {
                        m_Type = ShortcutType.Undefined;
                    }
                    else
                    {
                        m_Type = (ShortcutType)i;
                    }
                }
                else
                {
                    m_Type = ShortcutType.Undefined;
                }
            }
        }


        #endregion

        #region プロパティ

        /// <summary>
        /// ショートカットタイプ
        /// </summary>
        public ShortcutType Type
        {
            get { return m_Type; }
            set
            {
                // Equals on the enum value compares the same way == does here.
                if (value.Equals(ShortcutType.Undefined))
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_Type = value;
            }
        }

        #endregion
    }
}
