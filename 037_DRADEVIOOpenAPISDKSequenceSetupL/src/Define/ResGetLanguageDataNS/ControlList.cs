/*
 * Holds the parts of one ControlList entry in a GetLanguageData response: an item for the entry
 * itself, its array count and its Control object. The class only stores and returns what callers
 * assign. The empty constructor leaves every field at its default until a setter runs.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    /// 「ControlList」クラスには、レスポンスの項目に関するデータを格納する
    /// </summary>
    public class ControlList
    {
        /// <summary>
        /// Item that stands for this ControlList entry as a whole, apart from the array count and
        /// Control below.
        /// </summary>
        private DefineItem m_ThisItem;
        
        /// <summary>
        /// 配列件数
        /// </summary>
        private DefineItem m_ArraySize;

        /// <summary>
        /// 「Control」クラス
        /// </summary>
        private Control m_Control;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControlList()
        {}
        
        /// <summary>
        /// SDKチェック対象項目の管理クラス
        /// </summary>
        public DefineItem ThisItem
        {
            set{ m_ThisItem = value; }
            get{ return m_ThisItem; }
        }

        /// <summary>
        /// 配列件数
        /// </summary>
        public DefineItem ArraySize
        {
            set{ m_ArraySize = value; }
            get{ return m_ArraySize; }
        }

        /// <summary>
        /// 「Control」クラス
        /// </summary>
        public Control Control
        {
            set{ m_Control = value; }
            get{ return m_Control; }
        }
    }
}
