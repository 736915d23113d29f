/*
 * Holds the address definition for a connect request: the node's own item, nested HOST and URI
 * objects, and a ProxySetting item. HOST and URI are separate types, so both can be set at once.
 * This class does not choose between them or require either one. Properties only store and return
 * references, and all are null until assigned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// Addressinformation定義クラス
    /// </summary>
    public class Addressinformation
    {
        #region メンバ変数

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// HOST型のメンバ変数
        /// </summary>
        private HOST m_HOST;     // HOST

        /// <summary>
        /// URI型のメンバ変数
        /// </summary>
        private URI m_URI;     // URI

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ProxySetting;     // ProxySetting

        #endregion

        /// <summary>
        /// Addressinformationのコンストラクタ
        /// </summary>
        public Addressinformation()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(ExecuteConnect.Addressinformation_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティHOST(ExecuteConnect.Addressinformation.HOST)
        /// </summary>
        public HOST HOST
        {
            // A nested HOST object. The setter swaps the whole object and leaves URI alone.
            get { return this.m_HOST; }
            set { this.m_HOST = value; }
        }

        /// <summary>
        /// プロパティURI(ExecuteConnect.Addressinformation.URI)
        /// </summary>
        public URI URI
        {
            get { return this.m_URI; }
            set { this.m_URI = value; }
        }

        /// <summary>
        /// プロパティProxySetting(ExecuteConnect.Addressinformation.ProxySetting)
        /// </summary>
        public DefineItem ProxySetting
        {
            // ProxySetting is a plain item, unlike HOST and URI, and it is stored without checks.
            get { return this.m_ProxySetting; }
            set { this.m_ProxySetting = value; }
        }

        #endregion

    }
}
