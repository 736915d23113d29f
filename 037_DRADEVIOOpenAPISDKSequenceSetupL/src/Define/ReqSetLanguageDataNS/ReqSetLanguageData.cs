/*
 * Holds the request XML definition for setting language data. It has DefineItems for the element
 * itself and SpecifiedLanguage, plus ControlList, Screen and ScreenList objects. The constructor
 * assigns nothing, so all five fields are null until set, and each property simply writes or reads
 * its field.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class ReqSetLanguageData
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///    SpecifiedLanguage項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_SpecifiedLanguage;
        /// <summary>
        ///  ControlListクラス
        /// </summary>
        private ControlList m_ControlList;
        /// <summary>
        ///  Screenクラス
        /// </summary>
        private Screen m_Screen;
        /// <summary>
        ///  ScreenListクラス
        /// </summary>
        private ScreenList m_ScreenList;
        /// <summary>
        /// Leaves every field null; callers build the definition by assigning each property
        /// afterwards.
        /// </summary>
        public ReqSetLanguageData()
        {
        }

				/// <summary>
        ///    ThisItemのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ThisItem
        {
            // Setters are declared before getters here, which has no effect on behavior.
            set 
            {
                this.m_ThisItem = value;
            }
            get 
            {
                return this.m_ThisItem;
            }
        }

				/// <summary>
        ///    SpecifiedLanguageのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem SpecifiedLanguage
        {
            // SpecifiedLanguage is the only scalar item besides ThisItem, and nothing checks its
            // value.
            set 
            {
                this.m_SpecifiedLanguage = value;
            }
            get 
            {
                return this.m_SpecifiedLanguage;
            }
        }

				/// <summary>
        ///    ControlListを取得・設定します。
        /// </summary>
        public ControlList ControlList
        {
            set 
            {
                this.m_ControlList = value;
            }
            get 
            {
                return this.m_ControlList;
            }
        }

				/// <summary>
        ///    Screenを取得・設定します。
        /// </summary>
        public Screen Screen
        {
            // Screen and ScreenList are kept in separate fields; setting one does not change the
            // other.
            set 
            {
                this.m_Screen = value;
            }
            get 
            {
                return this.m_Screen;
            }
        }

				/// <summary>
        ///    ScreenListを取得・設定します。
        /// </summary>
        public ScreenList ScreenList
        {
            set 
            {
                this.m_ScreenList = value;
            }
            // Reads null until a ScreenList has been assigned.
            get 
            {
                return this.m_ScreenList;
            }
        }
    }
}
