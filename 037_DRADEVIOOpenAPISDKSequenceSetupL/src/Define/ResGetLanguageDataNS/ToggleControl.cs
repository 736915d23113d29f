/*
 * Holds a toggle button from a language-data response as three DefineItem values: ThisItem and the
 * true and false button names. Each value is stored through a plain setter and getter.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    /// トグルボタン情報（通信データ）
    /// </summary>
    /// 
    public class ToggleControl
    {
        private DefineItem m_ThisItem;
        private DefineItem m_TrueButtonName;
        private DefineItem m_FalseButtonName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ToggleControl()
        { }

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        /// <summary>
        /// TrueButtonName and FalseButtonName are set independently, and nothing here requires both
        /// to be present.
        /// </summary>
        public DefineItem TrueButtonName
        {
            set { m_TrueButtonName = value; }
            get { return m_TrueButtonName; }
        }

        public DefineItem FalseButtonName
        {
            set { m_FalseButtonName = value; }
            get { return m_FalseButtonName; }
        }
    }
}
