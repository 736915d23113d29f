/*
 * Holds the opening method list definition: an item for the list itself, an ArraySize item for the
 * count, and one OpeningMethod item for an element. The element is a single DefineItem, not a
 * collection, and nothing here keeps the count and the element in step.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class OpeningMethodList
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
        /// OpeningMethod定義クラス
        /// </summary>
        private DefineItem m_OpeningMethod;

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
        /// OpeningMethod定義プロパティ
        /// </summary>
        public DefineItem OpeningMethod
        {
            // Returned exactly as stored, with no check against ArraySize.
            get { return m_OpeningMethod; }
            set { m_OpeningMethod = value; }
        }
        #endregion
    }
}
