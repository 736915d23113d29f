/*
 * Holds the definition items for a storage setting node under the ubiquitous print settings: the
 * node's own item and four children covering an enable flag, a deletion period, delete-after-print
 * and an IPP timeout. The class is a passive container with no defaults. The constructor assigns
 * nothing, so every property reads null until it is set, and setters accept any value, null
 * included, without validation. Nothing here links the four children; for example, DeletionPeriod
 * can be set while Enable is not.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// StorageSetting定義クラス
    /// </summary>
    public class StorageSetting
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
        private DefineItem m_DeletionPeriod;     // DeletionPeriod
        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_DeleteAfterPrint;     // DeleteAfterPrint
        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_IPPTimeout;     // IPPTimeout

        #endregion

        /// <summary>
        /// StorageSettingのコンストラクタ
        /// </summary>
        public StorageSetting()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(SetRemoteSetup.Common.UbiquitousPrintSetting.StorageSetting_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティEnable(SetRemoteSetup.Common.UbiquitousPrintSetting.StorageSetting.Enable)
        /// </summary>
        public DefineItem Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// プロパティDeletionPeriod(SetRemoteSetup.Common.UbiquitousPrintSetting.StorageSetting.DeletionPeriod)
        /// </summary>
        public DefineItem DeletionPeriod
        {
            // DeletionPeriod is stored as given; any unit or range is left to the code that reads
            // this item.
            get { return this.m_DeletionPeriod; }
            set { this.m_DeletionPeriod = value; }
        }

        /// <summary>
        /// プロパティDeleteAfterPrint(SetRemoteSetup.Common.UbiquitousPrintSetting.StorageSetting.DeleteAfterPrint)
        /// </summary>
        public DefineItem DeleteAfterPrint
        {
            // DeleteAfterPrint and DeletionPeriod are separate items, and this class does not
            // decide which one applies when both are set.
            get { return this.m_DeleteAfterPrint; }
            set { this.m_DeleteAfterPrint = value; }
        }

        /// <summary>
        /// プロパティIPPTimeout(SetRemoteSetup.Common.UbiquitousPrintSetting.StorageSetting.IPPTimeout)
        /// </summary>
        public DefineItem IPPTimeout
        {
            // IPPTimeout is stored alongside the others with no link to Enable.
            get { return this.m_IPPTimeout; }
            set { this.m_IPPTimeout = value; }
        }

        #endregion

    }
}
