/*
 * Holds the definition items for one AirPrint settings node: an item for the node itself, Enable
 * and Timeout child items, and a nested ScanningSupport object, each exposed through a plain
 * get/set property. The class does no checking or computing. A caller fills the properties after
 * construction and other code reads them back, so every property is null until it is assigned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AirPrintSettingNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// AirPrintSetting定義クラス
    /// </summary>
    public class AirPrintSetting
    {
        #region メンバ変数

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_Enable;     // Enable

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_Timeout;     // Timeout

        /// <summary>
        /// ScanningSupport型のメンバ変数
        /// </summary>
        private ScanningSupport m_ScanningSupport;     // ScanningSupport
        #endregion

        /// <summary>
        /// AirPrintSettingのコンストラクタ
        /// </summary>
        public AirPrintSetting()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(SetRemoteSetup.Common.AirPrintSetting.AirPrintSetting_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            // Returns the item for the node as a whole, as opposed to its children; the doc path
            // ends in _自身 to mark this.
            get { return this.m_ThisItem; }
            // Stores the value as given, with no null check, so assigning null clears the item.
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティEnable(SetRemoteSetup.Common.AirPrintSetting.AirPrintSetting.Enable)
        /// </summary>
        public DefineItem Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// プロパティTimeout(SetRemoteSetup.Common.AirPrintSetting.AirPrintSetting.Timeout)
        /// </summary>
        public DefineItem Timeout
        {
            get { return this.m_Timeout; }
            set { this.m_Timeout = value; }
        }

        /// <summary>
        /// プロパティScanningSupport(SetRemoteSetup.Common.AirPrintSetting.AirPrintSetting.ScanningSupport)
        /// </summary>
        public ScanningSupport ScanningSupport
        {
            // ScanningSupport is a nested object rather than a DefineItem, so the items under this
            // node go one level deeper here.
            get { return this.m_ScanningSupport; }
            set { this.m_ScanningSupport = value; }
        }

        #endregion

    }
}
