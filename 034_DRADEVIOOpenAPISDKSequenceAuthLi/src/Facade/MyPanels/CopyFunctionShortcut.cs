/*
 * Represents a shortcut whose base type is fixed to CopyFunction and which carries a
 * CopyFunctionShortcutType sub-type in a CopyFunction child element. ToShortCut lets the base
 * class write ShortCutType and then appends the child with the sub-type's integer string. Parse
 * reads the base part first and then the child. ShortcutPanel builds this class for incoming
 * elements whose ShortCutType matches CopyFunction.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// ショートカット情報(コピー基本ファンクション)クラス
    /// </summary>
    public class CopyFunctionShortcut : ShortcutInfo
    {
        #region メンバー変数

        /// <summary>
        /// ショートカットタイプ(コピー基本ファンクション)
        /// </summary>
        private CopyFunctionShortcutType m_CopyFunction;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyFunctionShortcut()
            : this(CopyFunctionShortcutType.Color)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="function">ショートカットタイプ(コピー基本ファンクション)</param>
        public CopyFunctionShortcut(CopyFunctionShortcutType function)
            : base(ShortcutType.CopyFunction)
        {
            // The parameterless constructor passes Color here, and Color also remains when Parse
            // finds no CopyFunction child or no Type.
            m_CopyFunction = function;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// コピー基本ファンクションShortCut要素に変換する
        /// </summary>
        /// <returns>コピー基本ファンクションShortCut要素</returns>
        public override ShortCut ToShortCut()
        {
            // The order matters: the base call creates the ShortCut and sets ShortCutType, and
            // only then is the CopyFunction child attached.
            ShortCut _result = base.ToShortCut();
            _result.CopyFunction = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.CopyFunction();
            // For example, a sub-type member with value 3 is written as "3".
            _result.CopyFunction.Type = ((int)m_CopyFunction).ToString();
            return _result;
        }

        /// <summary>
        /// コピー基本ファンクションShortCut要素から値を読み込む
        /// </summary>
        /// <param name="source">読み込む元となるコピー基本ファンクションShortCut要素</param>
        public override void Parse(ShortCut source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The common type is read before the child, so both come from the same source element.
            base.Parse(source);

            // A null child or a null Type keeps the current sub-type; non-numeric text or a number
            // the enum does not define gives Undefined.
            if (source.CopyFunction != null && source.CopyFunction.Type != null)
            {
                int _v = 0;
                if (int.TryParse(source.CopyFunction.Type, out _v))
                {
                    if (!Enum.IsDefined(typeof(CopyFunctionShortcutType), _v))
                    {
                        m_CopyFunction = CopyFunctionShortcutType.Undefined;
                    }
                    else
                    {
                        m_CopyFunction = (CopyFunctionShortcutType)_v;
                    }
                }
                else
                {
                    m_CopyFunction = CopyFunctionShortcutType.Undefined;
                }
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// コピー基本ファンクション
        /// </summary>
        public CopyFunctionShortcutType CopyFunction
        {
            get { return m_CopyFunction; }
            set
            {
                // Undefined comes only from Parse or from the constructor argument, never through
                // this setter.
                if (value == CopyFunctionShortcutType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_CopyFunction = value;
            }
        }


        #endregion
    }
}
