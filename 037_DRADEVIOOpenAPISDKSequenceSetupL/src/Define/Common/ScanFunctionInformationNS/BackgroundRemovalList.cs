using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// BackgroundRemovalList
    /// </summary>
    public class BackgroundRemovalList
    {
        /// <summary>
        /// ThisItem
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// ArraySize
        /// </summary>
        private DefineItem m_ArraySize = null;
        /// <summary>
        /// BackgroundRemoval
        /// </summary>
        private DefineItem m_BackgroundRemoval = null;

        /// <summary>
        /// プロパティ ThisItem
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // BackgroundRemovalList has the same shape: its own item, a count item and one entry
            // item, all null at start.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ ArraySize
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ArraySize
        {
            // Setting ArraySize does not add or drop BackgroundRemoval entries, and nothing here
            // checks the two against each other.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        /// <summary>
        /// プロパティ BackgroundRemoval
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem BackgroundRemoval
        {
            // Stored as given, so a null here stays null for every later reader.
            get { return m_BackgroundRemoval; }
            set { m_BackgroundRemoval = value; }
        }
    }
}
