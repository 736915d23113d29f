/*
 * Holds one AuthenticationControlList element as three separately settable references: the
 * usage-state item, the ArraySize item and a single Control. Nothing is created or checked here,
 * so every property reads null until a caller assigns it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// 要素 AuthenticationControlList 用のデータ格納クラス
    /// </summary>
    public class AuthenticationControlList
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 ArraySize を保存します。</summary>
        private DefineItem m_ArraySize;
        /// <summary>要素 Control を保存します。</summary>
        private Control m_Control;

        /// <summary>インスタンス生成</summary>
        public AuthenticationControlList()
        {
        }
        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 ArraySize へのアクセスを提供します。</summary>
        public DefineItem ArraySize
        {
            // ArraySize is a separate item from Control, and nothing here ties its value to the
            // single Control held below.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }
        /// <summary>要素 Control へのアクセスを提供します。</summary>
        public Control Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }
    }
}
