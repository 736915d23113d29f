/*
 * Holds the definition items for a connection test against a job status notification server: the
 * node's own item and a single PrimaryAddress item. Unlike WebContentsServerTesting, it has no
 * secondary address. Both properties pass straight through to fields that start null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// JobStatusNotificationServerTesting定義クラス
    /// </summary>
    public class JobStatusNotificationServerTesting
    {
        #region メンバ変数

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_PrimaryAddress;     // PrimaryAddress

        #endregion

        /// <summary>
        /// JobStatusNotificationServerTestingのコンストラクタ
        /// </summary>
        public JobStatusNotificationServerTesting()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(ExecuteConnect.JobStatusNotificationServerTesting_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティPrimaryAddress(ExecuteConnect.JobStatusNotificationServerTesting.PrimaryAddress)
        /// </summary>
        public DefineItem PrimaryAddress
        {
            // PrimaryAddress is the only address item this node carries; the setter stores it as
            // given, null included.
            get { return this.m_PrimaryAddress; }
            set { this.m_PrimaryAddress = value; }
        }

        #endregion

    }
}
