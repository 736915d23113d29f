using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    /// TextControl
    /// </summary>
    [Serializable()]
    public class TextControl
    {
        /// <summary>
        /// このデータがDefineFileに記載されていたかの情報
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// テキスト
        /// </summary>
        private DefineItem m_Value;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TextControl()
        {
        }

        /// <summary>
        /// このデータがDefineFileに記載されていたかの情報
        /// </summary>
        public DefineItem ThisItem
        {
            // TextControl holds one text Value plus the ThisItem marker. Both are null until
            // assigned, and the accessors pass values through unchanged.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// テキスト
        /// </summary>
        public DefineItem Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }

    /// <summary>
    /// GetLanguageData
    /// </summary>
    [Serializable()]
    public class ResGetLanguageData
    {
        /// <summary>
        /// このデータがDefineFileに記載されていたかの情報
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// 言語指定
        /// </summary>
        private DefineItem m_SpecifiedLanguage;
        /// <summary>
        /// 言語定義データ
        /// </summary>
        private ControlList m_ControlList;
        /// <summary>
        /// 外観ヘッダとその内容の定義データ
        /// </summary>
        private Screen m_Screen;
        /// <summary>
        /// 外観ヘッダ型の定義データ
        /// </summary>
        private ScreenList m_ScreenList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResGetLanguageData()
        {
        }

        /// <summary>
        /// このデータがDefineFileに記載されていたかの情報
        /// </summary>
        public DefineItem ThisItem
        {
            // ResGetLanguageData is serializable like the other result types. Its five members are
            // independent and start null. ThisItem tells whether the element was in the define
            // file, so check it before reading the rest.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// 言語指定
        /// </summary>
        public DefineItem SpecifiedLanguage
        {
            get { return m_SpecifiedLanguage; }
            set { m_SpecifiedLanguage = value; }
        }
        /// <summary>
        /// 言語定義データ
        /// </summary>
        public ControlList ControlList
        {
            get { return m_ControlList; }
            set { m_ControlList = value; }
        }
        /// <summary>
        /// 外観ヘッダ
        /// </summary>
        public Screen Screen
        {
            // Screen holds a single header with its content, while ScreenList holds header type
            // definitions. They are separate members, and either may be set without the other.
            get { return m_Screen; }
            set { m_Screen = value; }
        }
        /// <summary>
        /// 外観ヘッダ型
        /// </summary>
        public ScreenList ScreenList
        {
            get { return m_ScreenList; }
            set { m_ScreenList = value; }
        }
    }
}
