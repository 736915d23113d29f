/*
 * Holds the definitions for a total print limitation: an item for the block itself plus Entry and
 * Limit items. It only stores and returns what callers assign; no code here compares Entry against
 * Limit or checks either value.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintLimitationNS
{
    public class Total
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// Entry定義クラス
        /// </summary>
        private DefineItem m_Entry;

        /// <summary>
        /// Limit定義クラス
        /// </summary>
        private DefineItem m_Limit;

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
        /// Entry定義プロパティ
        /// </summary>
        public DefineItem Entry
        {
            get { return m_Entry; }
            set { m_Entry = value; }
        }

        /// <summary>
        /// Limit定義プロパティ
        /// </summary>
        public DefineItem Limit
        {
            // Limit is independent of Entry; setting one leaves the other as it was.
            get { return m_Limit; }
            set { m_Limit = value; }
        }
        #endregion
    }
}
