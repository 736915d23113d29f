/*
 * Represents a shortcut whose base type is fixed to AddressSetting and which carries one
 * AddressSettingShortcutType sub-type. ToShortCut and Parse each run the base-class step first for
 * the common ShortCutType, then write or read the AddressSetting child element, whose Type holds
 * the sub-type as an integer string. ShortcutPanel creates this class when an incoming element's
 * ShortCutType matches AddressSetting.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// ショートカット情報(アドレス帳の設定)クラス
    /// </summary>
    public class AddressSettingShortcut : ShortcutInfo
    {
        #region メンバー変数

        /// <summary>
        /// ショートカットタイプ(アドレス帳の設定)
        /// </summary>
        private AddressSettingShortcutType m_AddressSettingShortcutType;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AddressSettingShortcut()
            : this(AddressSettingShortcutType.AddressSetting)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="function">アドレス帳の登録・編集</param>
        public AddressSettingShortcut(AddressSettingShortcutType function)
            : base(ShortcutType.AddressSetting)
        {
            // Only the sub-type varies between instances. The constructor accepts Undefined, which
            // the property setter would refuse.
            m_AddressSettingShortcutType = function;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// アドレス帳の設定ShortCut要素に変換する
        /// </summary>
        /// <returns>アドレス帳の設定ShortCut要素</returns>
        public override ShortCut ToShortCut()
        {
            // The base call must come first, because it creates the ShortCut and fills
            // ShortCutType; this override only adds to that object.
            ShortCut _result = base.ToShortCut();
            // A new child element is created on every call, so each returned ShortCut has its own
            // AddressSetting object.
            _result.AddressSetting = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS.AddressSetting();
            // The sub-type is written as its integer in string form; for example, a member with
            // value 1 becomes "1".
            _result.AddressSetting.Type = ((int)m_AddressSettingShortcutType).ToString();
            return _result;
        }

        /// <summary>
        /// アドレス帳の設定ShortCut要素から値を読み込む
        /// </summary>
        /// <param name="source">読み込む元となるアドレス帳の設定ShortCut要素</param>
        public override void Parse(ShortCut source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // base.Parse reads the common type first and can set the inherited Type to Undefined
            // on its own, whatever the sub-type read below turns out to be.
            base.Parse(source);

            // A missing child or a missing Type leaves the sub-type as it was, which is
            // AddressSetting for an instance made by the parameterless constructor.
            if (source.AddressSetting != null && source.AddressSetting.Type != null)
            {
                int _v = 0;
                if (int.TryParse(source.AddressSetting.Type, out _v))
                {
                    // IsDefined is tested on the parsed int, so a number that names no member
                    // gives Undefined instead of an out-of-range cast value.
                    if (!Enum.IsDefined(typeof(AddressSettingShortcutType), _v))
                    {
                        m_AddressSettingShortcutType = AddressSettingShortcutType.Undefined;
                    }
                    else
                    {
                        m_AddressSettingShortcutType = (AddressSettingShortcutType)_v;
                    }
                }
                else
                {
                    m_AddressSettingShortcutType = AddressSettingShortcutType.Undefined;
                }
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// アドレス帳の設定ファンクション
        /// </summary>
        public AddressSettingShortcutType AddressSettingShortcutType
        {
            get { return m_AddressSettingShortcutType; }
            set
            {
                // Undefined can still come from Parse or from the constructor argument, but not
                // through this setter.
                if (value == AddressSettingShortcutType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_AddressSettingShortcutType = value;
            }
        }

        #endregion
    }
}
