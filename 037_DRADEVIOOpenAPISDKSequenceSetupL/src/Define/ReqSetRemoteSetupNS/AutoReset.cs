/*
 * Holds the definition items for an auto-reset node in a remote setup request: the node's own item
 * plus Enable and Time items. Its doc paths start with ReqSetRemoteSetup. The properties store and
 * return values unchanged, and all three start null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// AutoReset定義クラス
    /// </summary>
    public class AutoReset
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
        private DefineItem m_Time;     // Time

        #endregion

        /// <summary>
        /// AutoResetのコンストラクタ
        /// </summary>
        public AutoReset()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(ReqSetRemoteSetup.AutoReset.AutoReset_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            // Item for the auto-reset node itself, kept separate from its Enable and Time
            // children.
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティEnable(ReqSetRemoteSetup.AutoReset.AutoReset.Enable)
        /// </summary>
        public DefineItem Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// プロパティTime(ReqSetRemoteSetup.AutoReset.AutoReset.Time)
        /// </summary>
        public DefineItem Time
        {
            // Time is stored independently of Enable. This class does not require Time when Enable
            // is set, and does not check its range.
            get { return this.m_Time; }
            set { this.m_Time = value; }
        }

        #endregion

    }
}
