/*
 * Pairs an ArraySize definition item with a single Control definition, beside the item that
 * describes the list itself. The class holds one element definition, not a collection, so the
 * count item and the element shape travel together.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class MustControlList
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// ArraySize定義クラス
        /// </summary>
        private DefineItem m_ArraySize;

        /// <summary>
        /// Control定義クラス
        /// </summary>
        private Control m_Control;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// ArraySize定義プロパティ
        /// </summary>
        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        /// <summary>
        /// Control定義プロパティ
        /// </summary>
        public Control Control
        {
            // The property and its type share the name Control, which C# allows; the type comes
            // from the ControlNS namespace imported above.
            get { return m_Control; }
            set { m_Control = value; }
        }
        #endregion
    }
}
