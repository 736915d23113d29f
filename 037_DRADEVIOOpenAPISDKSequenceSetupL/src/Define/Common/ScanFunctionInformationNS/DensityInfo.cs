/*
 * Holds density information definitions: an item for the block, a DensityList definition and a
 * DensityLevel item. DefineItem here comes from the MessageSetup4_0Library CheckData namespace
 * imported above. Its neighbours use the SequenceSetupLibrary one instead, so these members carry
 * that library's item type.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class DensityInfo
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// DensityList定義クラス
        /// </summary>
        private DensityList m_DensityList;

        /// <summary>
        /// DensityLevel定義クラス
        /// </summary>
        private DefineItem m_DensityLevel;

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
        /// DensityList定義プロパティ
        /// </summary>
        public DensityList DensityList
        {
            get { return m_DensityList; }
            set { m_DensityList = value; }
        }

        /// <summary>
        /// DensityLevel定義プロパティ
        /// </summary>
        public DefineItem DensityLevel
        {
            get { return m_DensityLevel; }
            set { m_DensityLevel = value; }
        }
        #endregion
    }
}
