/*
 * Holds the definition items for the PageSeparation node under scan function information: its own
 * item plus a MIN and a MAX item, the same layout as Left and Right. No range logic lives here.
 * The properties only store and return what callers give them, and a new instance has all three
 * null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// PageSeparation定義クラス
    /// </summary>
    public class PageSeparation
    {
        #region メンバ変数
        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_MIN;     // MIN

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_MAX;     // MAX
        #endregion

        /// <summary>
        /// PageSeparationのコンストラクタ
        /// </summary>
        public PageSeparation()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(SetRemoteSetup.Common.ScanFunctionInformation.PageSeparation_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティMIN(SetRemoteSetup.Common.ScanFunctionInformation.PageSeparation.MIN)
        /// </summary>
        public DefineItem MIN
        {
            // MIN has no link to MAX in this class. Setting either leaves the other untouched, and
            // an inverted pair is not rejected.
            get { return this.m_MIN; }
            set { this.m_MIN = value; }
        }

        /// <summary>
        /// プロパティMAX(SetRemoteSetup.Common.ScanFunctionInformation.PageSeparation.MAX)
        /// </summary>
        public DefineItem MAX
        {
            get { return this.m_MAX; }
            set { this.m_MAX = value; }
        }

        #endregion
    }
}
