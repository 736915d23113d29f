/*
 * Holds the definition items describing general browser details in an application list: the node's
 * own item plus ScanJobEnable and PullPrintJobEnable items. Its doc paths start with
 * ResGetApplicationList. Each property is a direct get/set over its field, and the constructor
 * sets nothing, so all three start null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetApplicationListNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// GeneralBrowserDetail定義クラス
    /// </summary>
    public class GeneralBrowserDetail
    {
        #region メンバ変数

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// Item behind the ScanJobEnable property; it is null until that property is assigned.
        /// </summary>
        private DefineItem m_ScanJobEnable;     // ScanJobEnable

        /// <summary>
        /// Item behind PullPrintJobEnable, stored independently of ScanJobEnable.
        /// </summary>
        private DefineItem m_PullPrintJobEnable;     // PullPrintJobEnable

        #endregion

        /// <summary>
        /// GeneralBrowserDetailのコンストラクタ
        /// </summary>
        public GeneralBrowserDetail()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(ResGetApplicationList.GeneralBrowserDetail_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティScanJobEnable(ResGetApplicationList.GeneralBrowserDetail.ScanJobEnable)
        /// </summary>
        public DefineItem ScanJobEnable
        {
            // Returns the stored item without checking or converting it.
            get { return this.m_ScanJobEnable; }
            set { this.m_ScanJobEnable = value; }
        }

        /// <summary>
        /// プロパティPullPrintJobEnable(ResGetApplicationList.GeneralBrowserDetail.PullPrintJobEnable)
        /// </summary>
        public DefineItem PullPrintJobEnable
        {
            get { return this.m_PullPrintJobEnable; }
            set { this.m_PullPrintJobEnable = value; }
        }

        #endregion

    }
}
