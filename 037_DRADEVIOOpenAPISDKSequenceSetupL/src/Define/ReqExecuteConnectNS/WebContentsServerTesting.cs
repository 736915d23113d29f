/*
 * Holds the definition items for a connection test against a web contents server: the node's own
 * item plus PrimaryAddress and SecondaryAddress items. It is a plain container. The constructor
 * sets nothing, and each property reads or writes its field directly.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// WebContentsServerTesting定義クラス
    /// </summary>
    public class WebContentsServerTesting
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

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_SecondaryAddress;     // SecondaryAddress

        #endregion

        /// <summary>
        /// WebContentsServerTestingのコンストラクタ
        /// </summary>
        public WebContentsServerTesting()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(ExecuteConnect.WebContentsServerTesting_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティPrimaryAddress(ExecuteConnect.WebContentsServerTesting.PrimaryAddress)
        /// </summary>
        public DefineItem PrimaryAddress
        {
            // The primary and secondary addresses are independent fields. This class does not
            // require PrimaryAddress when SecondaryAddress is set, and does not check that the two
            // differ.
            get { return this.m_PrimaryAddress; }
            set { this.m_PrimaryAddress = value; }
        }

        /// <summary>
        /// プロパティSecondaryAddress(ExecuteConnect.WebContentsServerTesting.SecondaryAddress)
        /// </summary>
        public DefineItem SecondaryAddress
        {
            // Returns the stored secondary address item, or null if it was never set, which a
            // one-address test may leave it as.
            get { return this.m_SecondaryAddress; }
            set { this.m_SecondaryAddress = value; }
        }

        #endregion

    }
}
