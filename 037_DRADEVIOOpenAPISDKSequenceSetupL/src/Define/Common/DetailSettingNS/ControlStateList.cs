/*
 * Holds one ControlStateList element as three plain references with no checks: a usage-state item,
 * an ArraySize item and one ControlState.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// 要素 ControlStateList 用のデータ格納クラス
    /// </summary>
    public class ControlStateList
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 ArraySize を保存します。</summary>
        private DefineItem m_ArraySize;
        /// <summary>要素 ControlState を保存します。</summary>
        private ControlState m_ControlState;

        /// <summary>インスタンス生成</summary>
        public ControlStateList()
        {
        }
        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            // Returns whatever was last assigned, or null if nothing has been assigned, since the
            // constructor leaves every field at its default.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 ArraySize へのアクセスを提供します。</summary>
        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }
        /// <summary>要素 ControlState へのアクセスを提供します。</summary>
        public ControlState ControlState
        {
            // Only one ControlState is stored, not a collection, whatever ArraySize holds.
            get { return m_ControlState; }
            set { m_ControlState = value; }
        }
    }
}
